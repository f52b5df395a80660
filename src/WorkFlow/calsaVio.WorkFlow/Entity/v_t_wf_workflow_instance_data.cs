/*
 * Holds one workflow instance's ids plus the master table and row key that getDataCommand combines
 * into its row lookup query.
 */
using System;
using FL.DBModule;

namespace calsaVio.WorkFlow.Entity
{
    public class v_t_wf_workflow_instance_data : DataTableBaseEntity
    {
        public Guid workflow_instance_id { get; set; }
        public Guid workflow_template_id { get; set; }
        public Guid parent_workflow_instance_id { get; set; }
        public Guid parent_work_id { get; set; }
        public string master_table { get; set; }
        public string data_id { get; set; }
    }
}
