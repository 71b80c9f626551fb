using System;

namespace Sydatra.Parsing
{
    /// <summary>
    /// Two expressions joined by -and or -or. Both have the same precedence and group from the
    /// left, as in PowerShell: "a -or b -and c" is "(a -or b) -and c".
    /// </summary>
    public class LogicalNode : ASTNode
    {
        private string op;

        private ASTNode left;

        private ASTNode right;

        public LogicalNode(string op, ASTNode left, ASTNode right) : base()
        {
            this.op = op;
            this.left = left;
            this.right = right;
        }

        public override bool IsTerminal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// "-and" or "-or".
        /// </summary>
        public string Operator
        {
            get
            {
                return this.op;
            }
        }

        public ASTNode Left
        {
            get
            {
                return this.left;
            }
        }

        public ASTNode Right
        {
            get
            {
                return this.right;
            }
        }

        public override string ToString()
        {
            return string.Format("({0} {1} {2})", this.left, this.op, this.right);
        }
    }
}
