// Stand-in of the application's SysOperation framework and batch: a controller names a service class and method,
// builds the data contract from the method's parameter (its query from the contract's AifQueryType query of the model),
// and runs the operation; a controller that must go to batch runs as a batch job whose added tasks run after it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class BatchInfo : XppObjectBase
    {
        private string caption = "";
        public string parmCaption(string caption = null) => caption == null ? this.caption : this.caption = caption;
    }

    public class SysOperationController : XppObjectBase
    {
        private string caption = "";
        public virtual bool mustGoBatch() => false;
        public string parmDialogCaption(string caption = null) => caption == null ? this.caption : this.caption = caption;
    }

    public class SysOperationServiceController : SysOperationController
    {
        private string className = "";
        private string methodName = "";
        private readonly BatchInfo batchInfoValue = new BatchInfo();
        private object contract;

        /// <summary>The ranges the user gives in the dialog (field name, value) for the next operation's query.</summary>
        public static List<(string field, string value)> DialogRanges;

        public SysOperationServiceController() { }

        /// <summary>A controller for a service operation that has no controller of its own.</summary>
        public SysOperationServiceController(string className, string methodName)
        {
            this.className = className;
            this.methodName = methodName;
        }

        public new void @new() { }

        /// <summary>An action menu item on this class with the parameter "Service.method": runs that operation.</summary>
        public static void main(Args args)
        {
            string[] parts = (args?.parm() ?? "").Split('.');
            new SysOperationServiceController(parts[0], parts.Length > 1 ? parts[1] : "").startOperation();
        }

        public string parmClassName(string name = null) => name == null ? this.className : this.className = name;
        public string parmMethodName(string name = null) => name == null ? this.methodName : this.methodName = name;
        public BatchInfo batchInfo() => this.batchInfoValue;

        private MethodInfo Operation()
        {
            Type service = Metadata.FindType(this.className) ?? throw new InvalidOperationException("No service class " + this.className);
            return service.GetMethod(this.methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                ?? throw new InvalidOperationException("No operation " + this.className + "." + this.methodName);
        }

        /// <summary>The data contract of the operation's parameter, its packed query set from the query the contract names.</summary>
        public object getDataContractObject(string parameterName = null)
        {
            if (this.contract != null) return this.contract;
            ParameterInfo p = this.Operation().GetParameters().FirstOrDefault();
            if (p == null) return null;
            this.contract = Reflect.New(p.ParameterType);
            string queryName = p.ParameterType.GetMethods().SelectMany(m => m.GetCustomAttributes<Attributes.AifQueryTypeAttribute>()).FirstOrDefault()?.QueryName;
            MethodInfo setQuery = p.ParameterType.GetMethod("setQuery");
            if (queryName != null && setQuery != null) Reflect.Invoke(setQuery, this.contract, new object[] { new Query(queryName) });
            return this.contract;
        }

        /// <summary>Runs the operation: at once, or as a batch job when the controller must go to batch.</summary>
        public void startOperation()
        {
            object c = this.getDataContractObject();
            if (DialogRanges != null && c != null)
            {
                var ranges = DialogRanges;
                DialogRanges = null;
                MethodInfo getQuery = c.GetType().GetMethod("getQuery");
                Query q = (Query)Reflect.Invoke(getQuery, c, new object[0]);
                QueryBuildDataSource ds = q.dataSourceNo(1);
                foreach (var (field, value) in ranges)
                {
                    int fieldId = PredefinedFunctions.Fieldname2id(ds.table(), field);
                    if (fieldId == 0) throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Field %1 does not exist in %2.", field, ds.name())));
                    SysQuery.findOrCreateRange(ds, fieldId).value(value);
                }
                Reflect.Invoke(c.GetType().GetMethod("setQuery"), c, new object[] { q });
            }
            if (this.mustGoBatch() && BatchHeader.getCurrentBatchHeader() == null)
            {
                BatchHeader.RunAsJob(this);
            }
            else
            {
                this.run();
            }
        }

        public virtual void run()
        {
            MethodInfo op = this.Operation();
            object service = Reflect.New(op.DeclaringType);
            object c = this.getDataContractObject();
            Reflect.Invoke(op, service, c == null ? new object[0] : new[] { c });
        }
    }

    public enum BatchDependencyStatus { Finished = 0, Error = 1, FinishedOrError = 2 }

    public enum BatchStatus { Hold = 0, Waiting = 1, Executing = 2, Error = 3, Finished = 4, Ready = 5 }

    /// <summary>A batch job with its tasks (the stand-in's batch server runs a job at once, task after task).</summary>
    public class BatchHeader : XppObjectBase
    {
        private static BatchHeader current;
        private static Batch currentTask;
        private readonly BatchJob job;
        private readonly List<SysOperationServiceController> added = new List<SysOperationServiceController>();
        private readonly Dictionary<long, SysOperationServiceController> tasks = new Dictionary<long, SysOperationServiceController>();

        /// <summary>Told of every task that ends in an error (the console prints it); the next task runs.</summary>
        public static Action<Batch, System.Exception> TaskFailed = (task, e) => { };

        private BatchHeader(string caption)
        {
            this.job = new BatchJob { Caption = caption, Status = BatchStatus.Executing };
            this.job.Insert();
        }

        public static BatchHeader getCurrentBatchHeader() => current;
        public static Batch getCurrentBatchTask() => currentTask;
        public long parmBatchHeaderId() => this.job.RecId;

        public void addTask(SysOperationServiceController task) => this.added.Add(task);

        public void save()
        {
            foreach (SysOperationServiceController task in this.added)
            {
                var batch = new Batch { BatchJobId = this.job.RecId, ClassNumber = task.handle(), Caption = task.batchInfo().parmCaption(), Status = BatchStatus.Waiting };
                batch.Insert();
                this.tasks[batch.RecId] = task;
            }
            this.added.Clear();
        }

        /// <summary>Runs a controller as a new batch job: its own task first, then every task it added, in order.</summary>
        internal static void RunAsJob(SysOperationServiceController controller)
        {
            var header = new BatchHeader(controller.batchInfo().parmCaption() is string c && c != "" ? c : controller.parmDialogCaption());
            var first = new Batch { BatchJobId = header.job.RecId, ClassNumber = controller.handle(), Caption = header.job.Caption, Status = BatchStatus.Waiting };
            first.Insert();
            header.tasks[first.RecId] = controller;
            BatchHeader previous = current;
            current = header;
            try
            {
                var done = new HashSet<long>();
                while (true)
                {
                    var batch = new Batch();
                    batch.Search(batch.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(batch, Batch.__k_BatchJobId_ID), new valueNode(header.job.RecId), 18), batch);
                    Batch next = null;
                    while (batch.NextRec())
                    {
                        if (!done.Contains(batch.RecId) && header.tasks.ContainsKey(batch.RecId)) { next = (Batch)batch.data(); break; }
                    }
                    if (next == null) break;
                    done.Add(next.RecId);
                    currentTask = next;
                    BatchStatus status = BatchStatus.Finished;
                    try
                    {
                        header.tasks[next.RecId].run();
                    }
                    catch (System.Exception e)
                    {
                        if (Database.TtsLevel > 0) Database.TtsAbort();
                        status = BatchStatus.Error;
                        TaskFailed(next, e);
                    }
                    next.Status = status;
                    next.doUpdate();
                }
            }
            finally
            {
                current = previous;
                currentTask = null;
                header.job.Status = BatchStatus.Finished;
                header.job.doUpdate();
            }
        }
    }

    public class RecordInsertList : XppObjectBase
    {
        private readonly List<Common> records = new List<Common>();
        public RecordInsertList(int tableId) { }
        public void add(Common record) => this.records.Add(record.data());
        public int insertDatabase()
        {
            foreach (Common r in this.records) r.doInsert();
            int n = this.records.Count;
            this.records.Clear();
            return n;
        }
    }
}
