/*
 * Combines two predicate expressions into one lambda over a fresh parameter that invokes both with
 * short-circuit AND, so the second runs only when the first is true.
 */
using System;
using System.Linq.Expressions;

namespace Shared.Extensions
{
    public static class ExpressionExtensions
    {
        public static Expression<Func<T, bool>> CombineExpressions<T>(Expression<Func<T, bool>> firstExp, Expression<Func<T, bool>> secondExp)
        {
            var parameter = Expression.Parameter(typeof(T));
            return Expression.Lambda<Func<T, bool>>(
                Expression.AndAlso(
                    Expression.Invoke(firstExp, parameter),
                    Expression.Invoke(secondExp, parameter)), parameter);
        }
    }
}
