// Stand-in for the FL.DBModule library's entity base class.
namespace FL.DBModule
{
    public class DataTableBaseEntity
    {
    }
}
