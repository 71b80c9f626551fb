/*
 * Gives each symbol kind of the Sydatra filter parser a fixed integer code from 0 to 19.
 */
namespace Sydatra.Parsing
{
    /// <summary>
    /// Each member has an explicit value, so reordering or inserting members leaves the existing
    /// codes unchanged.
    /// </summary>
    internal enum SymbolConstants
    {
        /// <summary>
        /// Because SYMBOL_EOF is 0, a default or uninitialized SymbolConstants value reads as
        /// SYMBOL_EOF.
        /// </summary>
        SYMBOL_EOF = 0,
        SYMBOL_ERROR = 1,
        SYMBOL_WHITESPACE = 2,
        SYMBOL_LPARAN = 3,
        SYMBOL_RPARAN = 4,
        SYMBOL_COMMA = 5,
        SYMBOL_MINUSAND = 6,
        SYMBOL_MINUSCBW = 7,
        SYMBOL_MULTIVALUECOMPAREOP = 8,
        SYMBOL_NONPROP = 9,
        SYMBOL_MINUSNOT = 10,
        SYMBOL_NUMBER = 11,
        SYMBOL_MINUSOR = 12,
        SYMBOL_PROP = 13,
        SYMBOL_STRING = 14,
        SYMBOL_VALUECOMPAREOP = 15,
        SYMBOL_EXPRESSION = 16,
        SYMBOL_MULTIVALUE = 17,
        SYMBOL_SEMIEXPRESSION = 18,
        SYMBOL_VALUE = 19,
    }
}
