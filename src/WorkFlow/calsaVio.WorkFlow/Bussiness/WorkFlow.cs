/*
 * Creates workflow instance records in memory: start copies the given ids, assigns a fresh
 * instance id and returns the record without saving it.
 */
using System;
using calsaVio.WorkFlow.Entity;

namespace calsaVio.WorkFlow.Bussiness
{
    public class WorkFlow
    {
        public static readonly WorkFlow Instance = new WorkFlow();

        /// <summary>
        /// 启动流程实例
        /// </summary>
        public v_t_wf_workflow_instance_data start(Guid workflow_template_id, Guid parent_workflow_instance_id, Guid parent_work_id, Guid data_id)
        {
            v_t_wf_workflow_instance_data workflowData = new v_t_wf_workflow_instance_data();
            workflowData.workflow_instance_id = Guid.NewGuid();
            workflowData.workflow_template_id = workflow_template_id;
            workflowData.parent_workflow_instance_id = parent_workflow_instance_id;
            workflowData.parent_work_id = parent_work_id;
            // Stored as Guid text in the default hyphenated 8-4-4-4-12 hex form; master_table
            // stays unset here, so callers must assign it before getDataCommand.
            workflowData.data_id = data_id.ToString();
            return workflowData;
        }
    }
}
