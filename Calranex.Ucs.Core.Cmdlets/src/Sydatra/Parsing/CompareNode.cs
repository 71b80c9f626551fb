using System;

namespace Sydatra.Parsing
{
    /// <summary>
    /// A property compared with a value ("Name -ilike a*"), with a list of values ("Id -in 1,2,3")
    /// or with a range ("Speed -cbw 10,100").
    /// </summary>
    public class CompareNode : ASTNode
    {
        private TerminalNode property;

        private TerminalNode op;

        private string[] values;

        public CompareNode(TerminalNode property, TerminalNode op, string[] values) : base()
        {
            this.property = property;
            this.op = op;
            this.values = values;
        }

        public override bool IsTerminal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The property name as written, e.g. "Name".
        /// </summary>
        public string Property
        {
            get
            {
                return this.property.Text;
            }
        }

        /// <summary>
        /// The operator in lower case, e.g. "-ilike", "-in", "-cbw".
        /// </summary>
        public string Operator
        {
            get
            {
                return this.op.Text.ToLowerInvariant();
            }
        }

        /// <summary>
        /// The values, quotes removed; one for a ValueCompareOp, two (low, high) for -cbw.
        /// </summary>
        public string[] Values
        {
            get
            {
                return this.values;
            }
        }

        /// <summary>
        /// The first value.
        /// </summary>
        public string Value
        {
            get
            {
                return this.values[0];
            }
        }

        public override string ToString()
        {
            return string.Format("({0} {1} {2})", this.Property, this.Operator, string.Join(",", this.values));
        }
    }
}
