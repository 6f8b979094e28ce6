/*
 * Turns the body of a Person predicate lambda into a fully parenthesised condition string by
 * walking its expression tree recursively. The constructor runs the whole walk, so Sb holds the
 * finished text once construction returns. Start dispatches on node type: constants and member
 * accesses are written as leaves, and every other node is handled as a binary expression whose
 * operator text comes from TransfromNodeType.
 */
using System;
using System.Linq.Expressions;
using System.Text;

namespace Demo
{
    public class ExpressionHelper
    {

        public StringBuilder Sb
        {
            get { return sb; }
            set { sb = value; }
        }
        /// <summary>
        /// 记录
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public ExpressionHelper(Expression<Func<Person, bool>> lamda)
        {
            Start(lamda.Body);
        }

        /// <summary>
        /// 开始
        /// </summary>
        private void Start(Expression ex)
        {
            switch (ex.NodeType)
            {
                case ExpressionType.Constant:
                    Ex_Constant(ex);
                    break;
                case ExpressionType.MemberAccess:
                    Ex_Member(ex);
                    break;
                // Any node that is neither a constant nor a member access is cast to
                // BinaryExpression, so a unary or method-call node throws InvalidCastException
                // here.
                default:
                    Ex_Binary(ex);
                    break;
            }
        }

        /// <summary>
        /// 属性
        /// </summary>
        private void Ex_Member(Expression ex)
        {
            MemberExpression ex1 = (MemberExpression)ex;
            // Only the member name is written, so pt.Name becomes Name without the parameter
            // prefix.
            sb.Append(ex1.Member.Name);
        }

        /// <summary>
        /// 二进制表达式
        /// </summary>
        private void Ex_Binary(Expression ex)
        {
            BinaryExpression ex1 = (BinaryExpression)ex;
            // Each binary node adds its own parentheses, so nesting in the tree is kept in the
            // text.
            sb.Append("(");
            Start(ex1.Left);
            sb.Append(ex1.NodeType.TransfromNodeType());
            Start(ex1.Right);
            sb.Append(")");
        }

        /// <summary>
        /// 常量 
        /// </summary>
        private void Ex_Constant(Expression ex)
        {
            ConstantExpression ex1 = (ConstantExpression)ex;
            if (ex1.Type == typeof(string))
            {
                // String constants are wrapped in single quotes, so "123123" becomes '123123',
                // while other values are appended as their default text.
                sb.Append("'" + ex1.Value + "'");
            }
            else
            {
                sb.Append(ex1.Value);
            }
        }
    }
}
