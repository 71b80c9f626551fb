using Sydatra.Parsing;
using Xunit;

namespace Calranex.Tests.Engine
{
    public class FilterGrammarTests
    {
        [Fact]
        public void PropertyComparedWithAValue()
        {
            var node = Assert.IsType<CompareNode>(FilterParser.Parse("Name -ILike a*"));
            Assert.Equal(("Name", "-ilike", "a*"), (node.Property, node.Operator, node.Value));
            // Quotes go, a doubled quote stands for one; numbers and bare words are values too.
            Assert.Equal("it's here", ((CompareNode)FilterParser.Parse("Descr -eq 'it''s here'")).Value);
            Assert.Equal("10.0.0.1", ((CompareNode)FilterParser.Parse("Ip -ne 10.0.0.1")).Value);
        }

        [Fact]
        public void AndOrNotWithParentheses()
        {
            Assert.Equal("((-not ((A -eq 1) -or (B -eq 2))) -and (C -ne x))",
                FilterParser.Parse("-not (A -eq 1 -or B -eq 2) -and C -ne x").ToString());
            // -and and -or group from the left with equal precedence, as in PowerShell.
            var top = Assert.IsType<LogicalNode>(FilterParser.Parse("A -eq 1 -or B -eq 2 -AND C -eq 3"));
            Assert.Equal("-and", top.Operator);
            Assert.Equal("((A -eq 1) -or (B -eq 2))", top.Left.ToString());
            Assert.Equal("(X -eq 1)", FilterParser.Parse("((X -eq 1))").ToString());
        }

        [Fact]
        public void MultiValueOperators()
        {
            var node = Assert.IsType<CompareNode>(FilterParser.Parse("Id -in 1, two,'x y'"));
            Assert.Equal(new[] { "1", "two", "x y" }, node.Values);
            var range = (CompareNode)FilterParser.Parse("Speed -cbw 10,100");
            Assert.Equal("-cbw", range.Operator);
            Assert.Equal(new[] { "10", "100" }, range.Values);
        }

        [Theory]
        [InlineData("Name -eq")]
        [InlineData("(Name -eq a")]
        [InlineData("Name -eq a,b")]
        [InlineData("Speed -cbw 10")]
        [InlineData("-eq a")]
        public void MalformedFilterRaisesRuleException(string filter)
        {
            var e = Assert.Throws<RuleException>(() => FilterParser.Parse(filter));
            Assert.Contains("position", e.Message);
        }

        [Fact]
        public void UnknownSymbolRaisesSymbolException()
        {
            Assert.Throws<SymbolException>(() => FilterParser.Parse("Name -foo a"));
        }
    }
}
