// Stand-in for the parser engine behind the -Filter language (outside code that no registry
// serves): one token the engine read, with its symbol number and text.
namespace GoldParser
{
    /// <summary>
    /// A token read from the filter text. Index is the symbol number the grammar uses
    /// (Sydatra.Parsing.SymbolConstants); ToString() gives the token's text.
    /// </summary>
    public class Symbol
    {
        private readonly int index;
        private readonly string text;

        public Symbol(int index, string text)
        {
            this.index = index;
            this.text = text;
        }

        public int Index
        {
            get { return index; }
        }

        public override string ToString()
        {
            return text;
        }
    }
}
