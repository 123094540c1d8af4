// The commands of the server's stand-in console: table maintenance, menu items, the custom service, forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.Json;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using XppException = Microsoft.Dynamics.Ax.Xpp.XppException;

namespace Aos
{
    public partial class Console
    {
        private readonly TextWriter output;

        public Console(TextWriter output) { this.output = output; }

        /// <summary>The form the last command opened, on which the form commands act.</summary>
        public FormRun Form { get; private set; }

        /// <summary>Starts the session: a fresh database; infolog lines, opened forms and files sent to the user are printed.</summary>
        public void Start()
        {
            Session.Start();
            Info.LineAdded = (kind, text) => this.output.WriteLine(kind + ": " + text);
            FormRun.Opened = form =>
            {
                this.Form = form;
                this.output.WriteLine("Form " + form.GetType().Name + " opened");
                this.output.Write(form.Show());
            };
            Dynamics.AX.Application.File.Sent = path => this.output.WriteLine("File sent to the user: " + path);
            BatchHeader.TaskFailed = (task, e) => this.output.WriteLine("Batch task " + task.Caption + " ended in error" + (e is XppException ? "" : ": " + e.Message));
        }

        /// <summary>Runs one command line; an error ends the command (its open transaction is rolled back).</summary>
        public void Execute(string line)
        {
            List<string> words = Split(line);
            if (words.Count == 0 || words[0].StartsWith("#")) return;
            try
            {
                this.Run(words[0].ToLowerInvariant(), words.Skip(1).ToList());
            }
            catch (System.Exception e)
            {
                if (Database.TtsLevel > 0) Database.TtsAbort();
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                if (!(e is XppException)) this.output.WriteLine("Error: " + e.GetType().Name + ": " + e.Message);
            }
        }

        private void Run(string command, List<string> a)
        {
            switch (command)
            {
                case "insert": this.Insert(a); break;
                case "update": this.Update(a); break;
                case "delete": this.Delete(a); break;
                case "select": this.output.Write(this.Select(a)); break;
                case "run": this.RunMenuItem(a); break;
                case "service": this.Service(a); break;
                case "form": this.OpenFormCommand(a); break;
                case "entity": this.EntityCommand(a); break;
                case "choose": case "mark": case "set": case "click": case "menu": case "jump": case "show":
                    this.FormCommand(command, a); break;
                default: throw new ArgumentException("Unknown command " + command);
            }
        }

        private static List<string> Split(string line)
        {
            var words = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                if (c == '\'') { quoted = !quoted; any = true; continue; }
                if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (sb.Length > 0 || any) words.Add(sb.ToString());
                    sb.Clear();
                    any = false;
                    continue;
                }
                sb.Append(c);
            }
            if (sb.Length > 0 || any) words.Add(sb.ToString());
            return words;
        }

        private static TableMeta Table(string name) => Metadata.Table(name) ?? throw new ArgumentException("No table " + name);

        private static void SetFields(Common buffer, IEnumerable<string> assignments)
        {
            TableMeta t = Metadata.Table(buffer.TableId);
            foreach (string a in assignments)
            {
                int eq = a.IndexOf('=');
                FieldMeta f = eq > 0 ? t.Field(a.Substring(0, eq)) : null;
                if (f == null) throw new ArgumentException("No field " + a + " in " + t.Name);
                buffer.FieldSet(f.Parse(a.Substring(eq + 1)), f.Id);
            }
        }

        private static Common Find(TableMeta t, long recId)
        {
            var buffer = (Common)Activator.CreateInstance(t.Type);
            buffer.Find(t.Id);
            buffer.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, Metadata.RecIdField), new valueNode(recId), 18), buffer);
            buffer.EndFind();
            if (buffer.RecId == 0) throw new ArgumentException("No " + t.Name + " record " + recId);
            return buffer;
        }

        private void Insert(List<string> a)
        {
            TableMeta t = Table(a[0]);
            var buffer = (Common)Activator.CreateInstance(t.Type);
            buffer.Initvalue();
            SetFields(buffer, a.Skip(1));
            if (!buffer.Validatewrite()) { this.output.WriteLine("Not saved."); return; }
            buffer.Insert();
            this.output.WriteLine(t.Name + " " + buffer.RecId + " inserted");
        }

        private void Update(List<string> a)
        {
            TableMeta t = Table(a[0]);
            Common buffer = Find(t, long.Parse(a[1]));
            SetFields(buffer, a.Skip(2));
            if (!buffer.Validatewrite()) { this.output.WriteLine("Not saved."); return; }
            buffer.Update();
            this.output.WriteLine(t.Name + " " + buffer.RecId + " updated");
        }

        private void Delete(List<string> a)
        {
            TableMeta t = Table(a[0]);
            Common buffer = Find(t, long.Parse(a[1]));
            if (!buffer.Validatedelete()) { this.output.WriteLine("Not deleted."); return; }
            buffer.Delete();
            this.output.WriteLine(t.Name + " " + a[1] + " deleted");
        }

        /// <summary>The rows of a table, narrowed by Field=Value ranges.</summary>
        public string Select(List<string> a)
        {
            TableMeta t = Table(a[0]);
            var query = new Query();
            QueryBuildDataSource ds = query.addDataSource(t.Id);
            foreach (string r in a.Skip(1))
            {
                int eq = r.IndexOf('=');
                FieldMeta f = eq > 0 ? t.Field(r.Substring(0, eq)) : null;
                if (f == null) throw new ArgumentException("No field " + r + " in " + t.Name);
                ds.addRange(f.Id).value(r.Substring(eq + 1));
            }
            var run = new QueryRun(query);
            var rows = new List<Common>();
            while (run.next()) rows.Add(run.get(t.Id));
            return TextGrid.Show(t, rows);
        }

        /// <summary>An action or output menu item: the class's main with the record given; Field=Value words narrow the dialog's query.</summary>
        private void RunMenuItem(List<string> a)
        {
            Type type = Metadata.FindType(a[0]) ?? throw new ArgumentException("No class " + a[0]);
            var args = new Args(a[0]);
            int i = 1;
            if (a.Count > i + 1 && Metadata.Table(a[i]) != null && long.TryParse(a[i + 1], out long recId))
            {
                args.record(Find(Metadata.Table(a[i]), recId));
                i += 2;
            }
            var ranges = a.Skip(i).Where(w => w.Contains('=')).Select(w => (w.Substring(0, w.IndexOf('=')), w.Substring(w.IndexOf('=') + 1))).ToList();
            string parm = a.Skip(i).FirstOrDefault(w => !w.Contains('='));
            if (parm != null) args.parm(parm);
            SysOperationServiceController.DialogRanges = ranges.Count > 0 ? ranges : null;
            MethodInfo main = type.GetMethod("main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Args) }, null) ?? throw new ArgumentException(a[0] + " has no main");
            try
            {
                Reflect.Invoke(main, null, new object[] { args });
            }
            finally
            {
                SysOperationServiceController.DialogRanges = null;
            }
        }

        /// <summary>A custom service call: the JSON body keyed by the parameter name is read into the data contract, the result written back.</summary>
        private void Service(List<string> a)
        {
            Type type = Metadata.FindType(a[0]) ?? throw new ArgumentException("No service class " + a[0]);
            MethodInfo op = type.GetMethod(a[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) ?? throw new ArgumentException("No operation " + a[1]);
            using JsonDocument body = JsonDocument.Parse(System.IO.File.ReadAllText(a[2]));
            var parameters = new List<object>();
            foreach (ParameterInfo p in op.GetParameters())
            {
                JsonProperty member = body.RootElement.EnumerateObject().FirstOrDefault(m => string.Equals(m.Name, p.Name, StringComparison.OrdinalIgnoreCase));
                if (member.Value.ValueKind == JsonValueKind.Undefined) { parameters.Add(null); continue; }
                using var stream = new MemoryStream(Encoding.UTF8.GetBytes(member.Value.GetRawText()));
                parameters.Add(new DataContractJsonSerializer(p.ParameterType).ReadObject(stream));
            }
            object result = Reflect.Invoke(op, Reflect.New(type), parameters.ToArray());
            if (result != null)
            {
                using var outStream = new MemoryStream();
                new DataContractJsonSerializer(result.GetType()).WriteObject(outStream, result);
                this.output.WriteLine(Encoding.UTF8.GetString(outStream.ToArray()));
            }
        }
    }
}
