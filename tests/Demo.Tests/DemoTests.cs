/*
 * Tests run the program's entry point and check its two printed lines, check that ExpressionHelper
 * turns a lambda into fully parenthesized condition text in Sb, and check that TransfromNodeType
 * maps each listed node type to its operator text.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using Xunit;

namespace Demo.Tests
{
    public class DemoTests
    {
        [Fact]
        public void Start_PrintsMemberEqualsValueThenWhereText()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // An empty input reader makes any console read hit end of input at once.
            Console.SetIn(new StringReader(""));

            // Main is invoked statically with one empty string array, so it must accept a string[]
            // argument.
            typeof(Person).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            // RemoveEmptyEntries drops blank lines, so exactly these two lines must appear, in
            // this order.
            Assert.Equal(new[] { "Name=123123", "((Name='123123')and(Age=123123))" },
                output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ExpressionHelper_WritesMembersConstantsAndOperatorsInParentheses()
        {
            var helper = new ExpressionHelper(pt => pt.Age * 2 == 40 && pt.Address == "Main St");

            // Each binary node gets its own parentheses: Age*2 becomes (Age*2), then ((Age*2)=40).
            // The string constant is quoted while the number is not.
            Assert.Equal("(((Age*2)=40)and(Address='Main St'))", helper.Sb.ToString());
        }

        [Theory]
        [InlineData(ExpressionType.Add, "+")]
        [InlineData(ExpressionType.Equal, "=")]
        [InlineData(ExpressionType.Multiply, "*")]
        [InlineData(ExpressionType.AndAlso, "and")]
        [InlineData(ExpressionType.OrElse, "or")]
        [InlineData(ExpressionType.NotEqual, "<>")]
        [InlineData(ExpressionType.GreaterThan, ">")]
        [InlineData(ExpressionType.LessThan, "<")]
        public void TransfromNodeType_NamesOperators(ExpressionType type, string expected)
        {
            Assert.Equal(expected, type.TransfromNodeType());
        }
    }
}
