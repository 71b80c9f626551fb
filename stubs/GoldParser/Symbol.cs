// Stand-in for the parser engine behind the -Filter language (outside code that no registry
// serves): one token the engine read, with its symbol number, symbol name and text.
namespace GoldParser
{
    /// <summary>
    /// A token read from the filter text. Index is the symbol number the grammar uses
    /// (Sydatra.Parsing.SymbolConstants); ToString() gives the token's text.
    /// </summary>
    public class Symbol
    {
        private readonly int index;
        private readonly string name;
        private readonly string text;

        public Symbol(int index, string name, string text)
        {
            this.index = index;
            this.name = name;
            this.text = text;
        }

        public int Index
        {
            get { return index; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return text;
        }
    }
}
