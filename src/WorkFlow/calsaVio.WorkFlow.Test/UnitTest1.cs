/*
 * Unit tests drive the workflow business layer. Two tests start a workflow from a fixed template
 * id and check the instance data that comes back. A third checks the SQL text that an
 * instance-data entity builds from its own fields. The two start tests pass the same arguments but
 * get the workflow differently, one through the shared Instance property and one through a new
 * object.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using calsaVio.WorkFlow.Bussiness;
using System;
using calsaVio.WorkFlow.Entity;
using calsaVio.WorkFlow.Bussiness.Extention;

namespace calsaVio.WorkFlow.Test
{
    [TestClass]
    public class UnitTest1
    {

        [TestMethod]
        public void StartWorkFlow()
        {
            Bussiness.WorkFlow workflow = Bussiness.WorkFlow.Instance; Guid workflow_template_id = Guid.Empty;
            Guid.TryParse("75419EA1-88CC-4983-A2A3-8B91ED1D2FE1", out workflow_template_id);
            // Guid.TryParse fails on an empty string and sets its out value to Guid.Empty, so this
            // id stays empty.
            Guid parent_workflow_instance_id = Guid.Empty; Guid.TryParse("", out parent_workflow_instance_id);
            Guid parent_work_id = Guid.Empty; Guid.TryParse("43873DAD-D414-4E9A-AAB9-825504E42835", out parent_work_id);
            // Guid.Empty goes in as the second argument and parent_work_id as both the third and
            // fourth. The asserts need a new non-empty instance id and the template id handed back
            // unchanged.
            v_t_wf_workflow_instance_data workflowInstance = workflow.start(workflow_template_id, Guid.Empty, parent_work_id, parent_work_id);
            Assert.AreNotEqual(Guid.Empty, workflowInstance.workflow_instance_id);
            Assert.AreEqual(workflow_template_id, workflowInstance.workflow_template_id);

        }

        [TestMethod]
        public void TestFunction()
        {
            Bussiness.WorkFlow workflow = new Bussiness.WorkFlow(); Guid workflow_template_id = Guid.Empty;
            Guid.TryParse("75419EA1-88CC-4983-A2A3-8B91ED1D2FE1", out workflow_template_id);
            Guid parent_workflow_instance_id = Guid.Empty; Guid.TryParse("", out parent_workflow_instance_id);
            Guid parent_work_id = Guid.Empty; Guid.TryParse("43873DAD-D414-4E9A-AAB9-825504E42835", out parent_work_id);
            v_t_wf_workflow_instance_data workflowInstance = workflow.start(workflow_template_id, Guid.Empty, parent_work_id, parent_work_id);
            // data_id is a string, so the Guid is compared in its ToString form, which is
            // lowercase and hyphenated.
            Assert.AreEqual(parent_work_id.ToString(), workflowInstance.data_id);

        }

        public FL.DBModule.DataTableBaseEntity GetWorkflowDataEntity(Guid workflow_instance_id)
        {

            return null;
        }

        /// <summary>
        /// 测试TestWorkflowDataCommand
        /// </summary>
        [TestMethod]
        public void TestWorkflowDataCommand()
        {
            v_t_wf_workflow_instance_data workflowData = new v_t_wf_workflow_instance_data();
            workflowData.master_table = "v_t_wf_workflow_instance_data";
            workflowData.data_id = Guid.NewGuid().ToString();
            string cmdText = workflowData.getDataCommand();
            // The expected text puts data_id in single quotes right after "where data_id = ", so
            // any change in spacing or quoting breaks the test.
            Assert.AreEqual("select * from v_t_wf_workflow_instance_data where data_id = '" + workflowData.data_id + "'", cmdText);
        }

        [TestMethod()]
        public void TestGetNextTask()
        {
        }

        [TestMethod()]
        public void TestGetCureentUser()
        {
        }
    }
}
