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
                case ExpressionType.Equal:
                    return "=";
                case ExpressionType.Multiply:
                    return "*";
                case ExpressionType.AndAlso:
                    return "and";
                default:
                    break;
            }

            return "";
        } 
    }
}
