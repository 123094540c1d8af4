// Stand-in of the application's SysDictTable / SysDictField over the kernel metadata.
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysDictTable : DictTable
    {
        private readonly int tableId;

        public SysDictTable(int tableId) : base(tableId) { this.tableId = tableId; }

        /// <summary>The table's fields as a Set of SysDictField (system fields included).</summary>
        public Set fields(bool a = false, bool b = false, bool c = false, bool d = false)
        {
            var set = new Set(Types.Class);
            foreach (FieldMeta f in Metadata.Table(this.tableId).Fields) set.add(new SysDictField(this.tableId, f.Id));
            return set;
        }
    }

    public class SysDictField : DictField
    {
        public SysDictField(int tableId, int fieldId) : base(tableId, fieldId) { }
    }
}
