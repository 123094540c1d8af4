// The console's form commands: open a form, and on the open form what a user does there.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Aos
{
    public partial class Console
    {
        /// <summary>form &lt;Form&gt; [&lt;Table&gt; &lt;RecId&gt;]: opens a form (a display menu item), with a record as the caller's.</summary>
        private void OpenFormCommand(List<string> a)
        {
            var args = new Args(a[0]);
            if (a.Count >= 3) args.record(Find(Table(a[1]), long.Parse(a[2])));
            this.Form = null;
            new MenuFunction(a[0], MenuItemType.Display).run(args);
        }

        private FormDataSource DataSource(string name)
            => this.Form.DataSources.FirstOrDefault(d => string.Equals(d.name(), name, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("No data source " + name);

        private void FormCommand(string command, List<string> a)
        {
            if (this.Form == null) throw new InvalidOperationException("No form is open.");
            switch (command)
            {
                case "choose":
                    if (!this.DataSource(a[0]).positionToRecord(Find(Table(this.DataSource(a[0]).name()), long.Parse(a[1])))) throw new ArgumentException("No such row");
                    break;
                case "mark":
                    foreach (string id in a.Skip(1)) this.DataSource(a[0]).mark(long.Parse(id));
                    break;
                case "set":
                    foreach (string assignment in a.Skip(1))
                    {
                        int eq = assignment.IndexOf('=');
                        this.DataSource(a[0]).SetField(assignment.Substring(0, eq), assignment.Substring(eq + 1));
                    }
                    break;
                case "click":
                    ((FormButtonControl)this.Form.Control(a[0])).clicked();
                    break;
                case "jump":
                    FormDataSource ds = this.DataSource(a[0]);
                    ds.@object(PredefinedFunctions.Fieldname2id(ds.table(), a[1])).jumpRef();
                    break;
                case "show":
                    this.output.Write(a.Count > 0 ? this.DataSource(a[0]).Show() : this.Form.Show());
                    break;
                case "menu":
                    FormDataSource source = a.Count > 1 ? this.DataSource(a[1]) : this.Form.DataSources.First();
                    var args = new Args(a[0]);
                    args.record(source.cursor());
                    args.caller(this.Form);
                    FormRun form = this.Form;
                    new MenuFunction(a[0], MenuItemType.Action).run(args);
                    if (this.Form == form) form.run();
                    break;
            }
        }
    }
}
