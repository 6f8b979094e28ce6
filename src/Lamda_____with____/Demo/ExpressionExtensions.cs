/*
 * Maps a few ExpressionType values to the operator text used when a lambda condition is written
 * out as a string. Any other node type falls through to an empty string, so an unsupported
 * operator leaves no text between its operands.
 */
using System.Linq.Expressions;

namespace Demo
{
    public static class ExpressionExtensions
    {
        public static string TransfromNodeType(this ExpressionType ex)
        {
            switch (ex)
            {
                case ExpressionType.Add:
                    return "+";
                // Equal becomes a single "=" and NotEqual becomes "<>", not the C# "==" and "!="
                // tokens.
                case ExpressionType.Equal:
                    return "=";
                case ExpressionType.Multiply:
                    return "*";
                case ExpressionType.AndAlso:
                    return "and";
                case ExpressionType.OrElse:
                    return "or";
                case ExpressionType.NotEqual:
                    return "<>";
                case ExpressionType.GreaterThan:
                    return ">";
                case ExpressionType.LessThan:
                    return "<";
                default:
                    break;
            }

            return "";
        } 
    }
}
