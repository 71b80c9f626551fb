using System;
using System.Collections.Generic;

namespace Sydatra.Parsing
{
    /// <summary>
    /// The grammar of the -Filter language, over the tokens the parser engine reads:
    /// <code>
    /// Expression     ::= SemiExpression { ( -and | -or ) SemiExpression }
    /// SemiExpression ::= ( Expression ) | -not SemiExpression
    ///                  | Prop ValueCompareOp Value
    ///                  | Prop MultiValueCompareOp MultiValue
    ///                  | Prop -cbw Value , Value
    /// MultiValue     ::= Value { , Value }
    /// Value          ::= Prop | NonProp | Number | String
    /// </code>
    /// A token that is no symbol of the language raises SymbolException; tokens in the wrong place
    /// raise RuleException. Both messages give the line and position.
    /// </summary>
    public static class FilterParser
    {
        /// <summary>
        /// Parses filter text into its tree: LogicalNode, NotNode and CompareNode.
        /// </summary>
        public static ASTNode Parse(string filter)
        {
            GoldParser.Parser parser = new GoldParser.Parser(filter);
            Read(parser);
            ASTNode expression = ParseExpression(parser);
            if (Current(parser) != SymbolConstants.SYMBOL_EOF)
            {
                throw Unexpected(parser, "-and, -or or the end of the filter");
            }
            return expression;
        }

        private static ASTNode ParseExpression(GoldParser.Parser parser)
        {
            ASTNode left = ParseSemiExpression(parser);
            while (Current(parser) == SymbolConstants.SYMBOL_MINUSAND || Current(parser) == SymbolConstants.SYMBOL_MINUSOR)
            {
                string op = Current(parser) == SymbolConstants.SYMBOL_MINUSAND ? "-and" : "-or";
                Read(parser);
                left = new LogicalNode(op, left, ParseSemiExpression(parser));
            }
            return left;
        }

        private static ASTNode ParseSemiExpression(GoldParser.Parser parser)
        {
            switch (Current(parser))
            {
                case SymbolConstants.SYMBOL_LPARAN:
                {
                    Read(parser);
                    ASTNode inner = ParseExpression(parser);
                    if (Current(parser) != SymbolConstants.SYMBOL_RPARAN)
                    {
                        throw Unexpected(parser, "')'");
                    }
                    Read(parser);
                    return inner;
                }
                case SymbolConstants.SYMBOL_MINUSNOT:
                    Read(parser);
                    return new NotNode(ParseSemiExpression(parser));
                case SymbolConstants.SYMBOL_PROP:
                {
                    TerminalNode property = new TerminalNode(parser);
                    Read(parser);
                    TerminalNode op = new TerminalNode(parser);
                    List<TerminalNode> values = new List<TerminalNode>();
                    switch (Current(parser))
                    {
                        case SymbolConstants.SYMBOL_VALUECOMPAREOP:
                            Read(parser);
                            values.Add(ParseValue(parser));
                            break;
                        case SymbolConstants.SYMBOL_MULTIVALUECOMPAREOP:
                            Read(parser);
                            ParseMultiValue(parser, values);
                            break;
                        case SymbolConstants.SYMBOL_MINUSCBW:
                            Read(parser);
                            values.Add(ParseValue(parser));
                            if (Current(parser) != SymbolConstants.SYMBOL_COMMA)
                            {
                                throw Unexpected(parser, "',' and the upper bound of -cbw");
                            }
                            Read(parser);
                            values.Add(ParseValue(parser));
                            break;
                        default:
                            throw Unexpected(parser, "a comparison operator");
                    }
                    string[] texts = new string[values.Count];
                    for (int i = 0; i < texts.Length; i++)
                    {
                        texts[i] = Unquote(values[i]);
                    }
                    return new CompareNode(property, op, texts);
                }
                default:
                    throw Unexpected(parser, "a property name, '(' or -not");
            }
        }

        private static void ParseMultiValue(GoldParser.Parser parser, List<TerminalNode> values)
        {
            values.Add(ParseValue(parser));
            while (Current(parser) == SymbolConstants.SYMBOL_COMMA)
            {
                Read(parser);
                values.Add(ParseValue(parser));
            }
        }

        private static TerminalNode ParseValue(GoldParser.Parser parser)
        {
            switch (Current(parser))
            {
                case SymbolConstants.SYMBOL_PROP:
                case SymbolConstants.SYMBOL_NONPROP:
                case SymbolConstants.SYMBOL_NUMBER:
                case SymbolConstants.SYMBOL_STRING:
                    TerminalNode value = new TerminalNode(parser);
                    Read(parser);
                    return value;
                default:
                    throw Unexpected(parser, "a value");
            }
        }

        // A string token keeps its quotes; a doubled quote inside stands for one.
        private static string Unquote(TerminalNode token)
        {
            string text = token.Text;
            if (token.Symbol.Index != (int)SymbolConstants.SYMBOL_STRING)
            {
                return text;
            }
            char quote = text[0];
            return text.Substring(1, text.Length - 2).Replace(new string(quote, 2), new string(quote, 1));
        }

        private static void Read(GoldParser.Parser parser)
        {
            parser.ReadToken();
            if (Current(parser) == SymbolConstants.SYMBOL_ERROR)
            {
                throw new SymbolException(string.Format("Unknown symbol '{0}' in the filter at line {1}, position {2}.", parser.TokenSymbol, parser.LineNumber, parser.LinePosition));
            }
        }

        private static SymbolConstants Current(GoldParser.Parser parser)
        {
            return (SymbolConstants)parser.TokenSymbol.Index;
        }

        private static RuleException Unexpected(GoldParser.Parser parser, string expected)
        {
            string found = Current(parser) == SymbolConstants.SYMBOL_EOF ? "the end of the filter" : "'" + parser.TokenSymbol + "'";
            return new RuleException(string.Format("Expected {0} but found {1} at line {2}, position {3}.", expected, found, parser.LineNumber, parser.LinePosition));
        }
    }
}
