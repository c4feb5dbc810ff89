/*
 * Returns the member name from a lambda like () => obj.Prop. A lambda whose body is not a member
 * access throws InvalidCastException.
 */
using System;
using System.Linq.Expressions;

namespace Jalvovio.Libraries.NordaVia
{
    public class ReflectionUtils
    {
        public static string GetName<T>(Expression<Func<T>> expr)
        {
            return ((MemberExpression)expr.Body).Member.Name;
        }
    }
}
