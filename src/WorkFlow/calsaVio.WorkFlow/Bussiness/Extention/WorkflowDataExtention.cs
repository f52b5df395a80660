/*
 * Builds a SQL text that selects every column from the instance's master table, where data_id
 * equals the instance's data_id in quotes.
 */
using calsaVio.WorkFlow.Entity;

namespace calsaVio.WorkFlow.Bussiness.Extention
{
    public static class WorkflowDataExtention
    {
        /// <summary>
        /// 获取业务数据查询语句
        /// </summary>
        public static string getDataCommand(this v_t_wf_workflow_instance_data workflowData)
        {
            return string.Format("select * from {0} where data_id = '{1}'", workflowData.master_table, workflowData.data_id);
        }
    }
}
