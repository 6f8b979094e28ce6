/*
 * Prints two renderings of Person predicates: one by casting the tree by hand, one produced by
 * ExpressionHelper.
 */
using System;
using System.Linq.Expressions;

namespace Demo
{
    class Program
    {
        static void Main(string[] args)
        {
            Expression<Func<Person, bool>> expression = pt => pt.Name == "123123";
            BinaryExpression Body = (BinaryExpression)expression.Body;
            // The cast assumes the member is on the left and the constant on the right, and it
            // prints Name=123123 with no quotes.
            string condition = ((MemberExpression)Body.Left).Member.Name + '=' + ((ConstantExpression)Body.Right).Value;
            Console.WriteLine(condition);

            Expression<Func<Person, bool>> express = (pt) => pt.Name == "123123" && pt.Age == 123123;

            ExpressionHelper helper = new ExpressionHelper(express);

            // Prints ((Name='123123')and(Age=123123)).
            Console.WriteLine(helper.Sb);

            Console.Read();
        }
    }
}
