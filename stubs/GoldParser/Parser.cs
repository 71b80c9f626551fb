// Stand-in for the parser engine behind the -Filter language (outside code that no registry
// serves). It only reads tokens: the grammar over them is the project's own (Sydatra.Parsing).
using System;
using System.Collections.Generic;

namespace GoldParser
{
    /// <summary>
    /// Reads filter text token by token. Each token's Symbol carries the symbol number of the
    /// grammar tables (the same numbers as Sydatra.Parsing.SymbolConstants). Whitespace is skipped;
    /// a character that starts no token gives an ERROR symbol; the end gives EOF.
    /// </summary>
    public class Parser
    {
        // Symbol numbers of the grammar's terminals.
        public const int SymbolEof = 0;
        public const int SymbolError = 1;
        public const int SymbolLParan = 3;
        public const int SymbolRParan = 4;
        public const int SymbolComma = 5;
        public const int SymbolMinusAnd = 6;
        public const int SymbolMinusCbw = 7;
        public const int SymbolMultiValueCompareOp = 8;
        public const int SymbolNonProp = 9;
        public const int SymbolMinusNot = 10;
        public const int SymbolNumber = 11;
        public const int SymbolMinusOr = 12;
        public const int SymbolProp = 13;
        public const int SymbolString = 14;
        public const int SymbolValueCompareOp = 15;

        private static readonly HashSet<string> valueCompareOps = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "-eq", "-ieq", "-ceq", "-ne", "-ine", "-cne",
            "-gt", "-igt", "-cgt", "-ge", "-ige", "-cge",
            "-lt", "-ilt", "-clt", "-le", "-ile", "-cle",
            "-like", "-ilike", "-clike", "-notlike", "-inotlike", "-cnotlike",
            "-match", "-imatch", "-cmatch", "-notmatch", "-inotmatch", "-cnotmatch" };

        private static readonly HashSet<string> multiValueCompareOps = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "-in", "-iin", "-cin", "-notin", "-inotin", "-cnotin", "-anybit", "-allbits" };

        private readonly string text;
        private int offset;
        private int line = 1;
        private int column = 1;
        private Symbol tokenSymbol;
        private int tokenLine;
        private int tokenPosition;

        public Parser(string text)
        {
            this.text = text ?? string.Empty;
        }

        /// <summary>The token last read.</summary>
        public Symbol TokenSymbol
        {
            get { return tokenSymbol; }
        }

        /// <summary>The line (from 1) where the token last read starts.</summary>
        public int LineNumber
        {
            get { return tokenLine; }
        }

        /// <summary>The column (from 1) where the token last read starts.</summary>
        public int LinePosition
        {
            get { return tokenPosition; }
        }

        /// <summary>
        /// Reads the next token and returns its symbol (also kept in TokenSymbol); after the last
        /// token it returns EOF, again and again.
        /// </summary>
        public Symbol ReadToken()
        {
            while (offset < text.Length && char.IsWhiteSpace(text[offset]))
            {
                Advance(1);
            }
            tokenLine = line;
            tokenPosition = column;
            if (offset >= text.Length)
            {
                return Emit(SymbolEof, string.Empty, 0);
            }
            char c = text[offset];
            if (c == '(')
            {
                return Emit(SymbolLParan, "(", 1);
            }
            if (c == ')')
            {
                return Emit(SymbolRParan, ")", 1);
            }
            if (c == ',')
            {
                return Emit(SymbolComma, ",", 1);
            }
            if (c == '"' || c == '\'')
            {
                return ReadString(c);
            }
            int end = offset;
            while (end < text.Length && !char.IsWhiteSpace(text[end]) && "(),\"'".IndexOf(text[end]) < 0)
            {
                end++;
            }
            string word = text.Substring(offset, end - offset);
            return Emit(Classify(word), word, word.Length);
        }

        private static int Classify(string word)
        {
            if (word.Length > 1 && word[0] == '-' && char.IsLetter(word[1]))
            {
                string op = word.ToLowerInvariant();
                if (op == "-and")
                {
                    return SymbolMinusAnd;
                }
                if (op == "-or")
                {
                    return SymbolMinusOr;
                }
                if (op == "-not")
                {
                    return SymbolMinusNot;
                }
                if (op == "-cbw")
                {
                    return SymbolMinusCbw;
                }
                if (valueCompareOps.Contains(op))
                {
                    return SymbolValueCompareOp;
                }
                if (multiValueCompareOps.Contains(op))
                {
                    return SymbolMultiValueCompareOp;
                }
                return SymbolError;
            }
            if (IsNumber(word))
            {
                return SymbolNumber;
            }
            if (IsProp(word))
            {
                return SymbolProp;
            }
            return SymbolNonProp;
        }

        private static bool IsNumber(string word)
        {
            int i = (word[0] == '-' || word[0] == '+') ? 1 : 0;
            bool digits = false;
            bool dot = false;
            for (; i < word.Length; i++)
            {
                if (char.IsDigit(word[i]))
                {
                    digits = true;
                }
                else if (word[i] == '.' && !dot)
                {
                    dot = true;
                }
                else
                {
                    return false;
                }
            }
            return digits;
        }

        private static bool IsProp(string word)
        {
            if (!char.IsLetter(word[0]) && word[0] != '_')
            {
                return false;
            }
            foreach (char c in word)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        // A string runs to its closing quote; a doubled quote stands for one quote character. An
        // unclosed string is an ERROR token holding the rest of the text.
        private Symbol ReadString(char quote)
        {
            int end = offset + 1;
            while (end < text.Length)
            {
                if (text[end] == quote)
                {
                    if (end + 1 < text.Length && text[end + 1] == quote)
                    {
                        end += 2;
                        continue;
                    }
                    string str = text.Substring(offset, end + 1 - offset);
                    return Emit(SymbolString, str, str.Length);
                }
                end++;
            }
            string rest = text.Substring(offset);
            return Emit(SymbolError, rest, rest.Length);
        }

        private Symbol Emit(int index, string tokenText, int length)
        {
            Advance(length);
            tokenSymbol = new Symbol(index, tokenText);
            return tokenSymbol;
        }

        private void Advance(int length)
        {
            for (int i = 0; i < length && offset < text.Length; i++, offset++)
            {
                if (text[offset] == '\n')
                {
                    line++;
                    column = 1;
                }
                else
                {
                    column++;
                }
            }
        }
    }
}
