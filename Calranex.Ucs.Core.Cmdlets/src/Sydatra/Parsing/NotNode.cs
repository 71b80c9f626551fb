using System;

namespace Sydatra.Parsing
{
    /// <summary>
    /// "-not" applied to the expression that follows it (a comparison or a parenthesised
    /// expression).
    /// </summary>
    public class NotNode : ASTNode
    {
        private ASTNode operand;

        public NotNode(ASTNode operand) : base()
        {
            this.operand = operand;
        }

        public override bool IsTerminal
        {
            get
            {
                return false;
            }
        }

        public ASTNode Operand
        {
            get
            {
                return this.operand;
            }
        }

        public override string ToString()
        {
            return string.Format("(-not {0})", this.operand);
        }
    }
}
