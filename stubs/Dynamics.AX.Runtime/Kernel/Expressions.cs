// Stand-in of the kernel's where-clause nodes: a field of a buffer, a value, and binary operators
// (13 and, 14 or, 18 equal, 19 not equal) as the X++ compiler numbers them.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class exprNode
    {
        /// <summary>The node's value for a candidate row of the selected buffer's table.</summary>
        internal virtual object Evaluate(Common selected, Dictionary<int, object> row) => null;
    }

    public class valueNode : exprNode
    {
        private readonly object value;
        public valueNode(object value) { this.value = value; }
        internal override object Evaluate(Common selected, Dictionary<int, object> row) => this.value;
    }

    public class fieldNode : exprNode
    {
        private readonly Common buffer;
        private readonly int fieldId;

        public fieldNode(Common buffer, int fieldId)
        {
            this.buffer = buffer;
            this.fieldId = fieldId;
        }

        internal override object Evaluate(Common selected, Dictionary<int, object> row)
        {
            if (ReferenceEquals(this.buffer, selected) || this.buffer.TableId == selected.TableId)
            {
                if (row.TryGetValue(this.fieldId, out object v)) return v;
                return selected.Meta.Field(this.fieldId)?.DefaultValue();
            }
            return this.buffer.Field(this.fieldId);
        }
    }

    public class binNode : exprNode
    {
        private readonly exprNode left;
        private readonly exprNode right;
        private readonly int op;

        public binNode(exprNode left, exprNode right, int op)
        {
            this.left = left;
            this.right = right;
            this.op = op;
        }

        internal override object Evaluate(Common selected, Dictionary<int, object> row)
        {
            switch (this.op)
            {
                case 13: return CastHelper.ToBoolean(this.left.Evaluate(selected, row)) && CastHelper.ToBoolean(this.right.Evaluate(selected, row));
                case 14: return CastHelper.ToBoolean(this.left.Evaluate(selected, row)) || CastHelper.ToBoolean(this.right.Evaluate(selected, row));
                case 18: return EqualHelper.Equal(this.left.Evaluate(selected, row), this.right.Evaluate(selected, row));
                case 19: return !EqualHelper.Equal(this.left.Evaluate(selected, row), this.right.Evaluate(selected, row));
                // Operators other than 13, 14, 18 and 19, such as the ordering comparisons X++
                // allows in a where clause, throw NotSupportedException in this stub, while the
                // kernel evaluates them.
                default: throw new NotSupportedException("Operator " + this.op + " in a where clause");
            }
        }
    }
}
