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

        private TerminalNode[] valueTokens;

        private string[] values;

        public CompareNode(TerminalNode property, TerminalNode op, TerminalNode[] valueTokens, string[] values) : base()
        {
            this.property = property;
            this.op = op;
            this.valueTokens = valueTokens;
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
        /// Whether the operator takes a list of values (a MultiValueCompareOp, or -cbw with its two
        /// bounds).
        /// </summary>
        public bool IsMultiValue
        {
            get
            {
                return this.op.Symbol.Index != (int)SymbolConstants.SYMBOL_VALUECOMPAREOP;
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

        public TerminalNode PropertyToken
        {
            get
            {
                return this.property;
            }
        }

        public TerminalNode[] ValueTokens
        {
            get
            {
                return this.valueTokens;
            }
        }

        public override string ToString()
        {
            return string.Format("({0} {1} {2})", this.Property, this.Operator, string.Join(",", this.values));
        }
    }
}
