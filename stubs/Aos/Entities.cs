// The console's data management commands (a stand-in of data management's import and export of a data entity): a CSV
// file is read into the entity's staging table, each staged row copied to the entity; an export writes the entity's rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using XppException = Microsoft.Dynamics.Ax.Xpp.XppException;

namespace Aos
{
    public partial class Console
    {
        /// <summary>entity &lt;Entity&gt; import|export &lt;file.csv&gt;, or insert|update|delete Field=Value ... of one entity record</summary>
        private void EntityCommand(List<string> a)
        {
            TableMeta entity = Table(a[0]);
            switch (a[1].ToLowerInvariant())
            {
                case "import": this.Import(entity, a[2]); break;
                case "export": this.Export(entity, a[2]); break;
                case "insert": case "update": case "delete":
                    var record = (Common)Activator.CreateInstance(entity.Type);
                    SetFields(record, a.Skip(2));
                    PredefinedFunctions.ttsbegin();
                    if (a[1] == "insert") record.Insert(); else if (a[1] == "update") record.Update(); else record.Delete();
                    PredefinedFunctions.ttscommit();
                    this.output.WriteLine($"{entity.Name}: {a[1]} done");
                    break;
                default: throw new ArgumentException("Unknown entity command " + a[1]);
            }
        }

        /// <summary>The file's rows go into the staging table under a new execution id (the definition group is the file's
        /// name), then each staged row is inserted into the entity, or updates it where its key exists; a row that fails
        /// is rolled back and marked Error, the others go on.</summary>
        private void Import(TableMeta entity, string file)
        {
            TableMeta staging = Table((entity.Name.EndsWith("Entity") ? entity.Name.Substring(0, entity.Name.Length - 6) : entity.Name) + "Staging");
            List<List<string>> lines = ReadCsv(file);
            List<FieldMeta> columns = lines[0].Select(n => entity.Field(n) ?? throw new ArgumentException("No field " + n + " in " + entity.Name)).ToList();
            string group = Path.GetFileNameWithoutExtension(file);
            int executionIdField = staging.Field("ExecutionId").Id, statusField = staging.Field("TransferStatus").Id;
            string executionId = group + "-" + (Database.Rows(staging).Values.Select(r => r[executionIdField]).Distinct().Count() + 1);

            var staged = new List<Common>();
            foreach (List<string> values in lines.Skip(1))
            {
                var row = (Common)Activator.CreateInstance(staging.Type);
                row.FieldSet(group, staging.Field("DefinitionGroup").Id);
                row.FieldSet(executionId, executionIdField);
                row.FieldSet(NoYes.Yes, staging.Field("IsSelected").Id);
                row.FieldSet(DMFTransferStatus.NotStarted, statusField);
                for (int i = 0; i < columns.Count; i++)
                {
                    FieldMeta f = staging.Field(columns[i].Name);
                    row.FieldSet(f.Parse(i < values.Count ? values[i] : ""), f.Id);
                }
                row.Insert();
                staged.Add(row);
            }

            int completed = 0;
            foreach (Common row in staged)
            {
                var record = (Common)Activator.CreateInstance(entity.Type);
                foreach (FieldMeta f in columns) record.FieldSet(row.Field(staging.Field(f.Name).Id), f.Id);
                var status = DMFTransferStatus.Completed;
                try
                {
                    PredefinedFunctions.ttsbegin();
                    if (SysDataEntityPersister.Of(entity.Type).Exists(record)) record.Update(); else record.Insert();
                    PredefinedFunctions.ttscommit();
                    completed++;
                }
                catch (XppException)
                {
                    PredefinedFunctions.ttsabort();
                    status = DMFTransferStatus.Error;
                }
                row.FieldSet(status, statusField);
                row.Update();
            }
            this.output.WriteLine($"{entity.Name}: {completed} of {staged.Count} rows imported, execution {executionId}");
        }

        /// <summary>The entity's rows, one line each under a header of its fields, values in X++ text form.</summary>
        private void Export(TableMeta entity, string file)
        {
            List<FieldMeta> fields = entity.UserFields.ToList();
            var lines = new List<string> { string.Join(",", fields.Select(f => f.Name)) };
            foreach (Common record in SysDataEntityPersister.Of(entity.Type).Read((Common)Activator.CreateInstance(entity.Type)))
            {
                lines.Add(string.Join(",", fields.Select(f => CsvValue(PredefinedFunctions.Text(record.Field(f.Id))))));
            }
            System.IO.File.WriteAllLines(file, lines);
            this.output.WriteLine($"{entity.Name}: {lines.Count - 1} rows exported to {file}");
        }

        private static string CsvValue(string text)
            => text.IndexOfAny(new[] { ',', '"', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";

        /// <summary>The lines of a CSV file split into values (a value in double quotes may hold commas and "" for a quote).</summary>
        private static List<List<string>> ReadCsv(string file)
        {
            var lines = new List<List<string>>();
            foreach (string line in System.IO.File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
            {
                var values = new List<string>();
                var value = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"') { value.Append('"'); i++; }
                    else if (c == '"') quoted = !quoted;
                    else if (c == ',' && !quoted) { values.Add(value.ToString()); value.Clear(); }
                    else value.Append(c);
                }
                values.Add(value.ToString());
                lines.Add(values);
            }
            return lines;
        }
    }
}
