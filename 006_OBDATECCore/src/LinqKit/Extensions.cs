using System;
using System.Linq;
using System.Linq.Expressions;

namespace OBDATEC.Core.LinqKit
{
	/// <summary>
	/// Extension methods that let a lambda expression be invoked inside another expression and then
	/// expanded, so a query provider sees plain expressions it can translate.
	/// </summary>
	public static class Extensions
	{
		/// <summary>
		/// Creates an <see cref="ExpandableQuery{T}"/> from an <see cref="IQueryable{T}"/>.
		/// </summary>
		/// <typeparam name="T">The type of the elements of <paramref name="query" />.</typeparam>
		/// <param name="query">The query to expand.</param>
		/// <returns>A new <see cref="ExpandableQuery{T}"/> that enables invocation expression to be used with
		/// Linq to Sql.
		/// </returns>
		/// <seealso cref="ExpandableQuery&lt;T&gt;"/>
		public static IQueryable<T> AsExpandable<T>(this IQueryable<T> query)
		{
			// A query that is already an ExpandableQuery is returned as it is, so calling this
			// twice never wraps one ExpandableQuery in another.
			return query is ExpandableQuery<T>
			       	? query
			       	: new ExpandableQuery<T>(query);
		}

		/// <summary>
		/// Gives a ExpressionVisitor the ability to invoke a lambda in a way that Linq to SQL can translate.
		/// </summary>
		/// <typeparam name="TDelegate">The expression's delegate type.</typeparam>
		/// <param name="expr">The expression to expand.</param>
		/// <returns>A new expression with all invocation expression removed and replaced with the
		/// equivalent expression.</returns>
		public static Expression<TDelegate> Expand<TDelegate>(this Expression<TDelegate> expr)
		{
			// The cast requires the visitor to return a lambda of the same delegate type; any
			// other result throws InvalidCastException.
			return (Expression<TDelegate>)new ExpressionExpander().Visit(expr);
		}

		/// <summary>
		/// Gives a ExpressionVisitor the ability to invoke a lambda in a way that Linq to SQL can translate.
		/// </summary>
		/// <param name="expr">The lambda expression to expand.</param>
		/// <returns>A new expression with all invocation expression removed and replaced with the
		/// equivalent expression.</returns>
		public static Expression Expand(this Expression expr)
		{
			// Untyped overload for when the delegate type is not known at compile time; the result
			// is not cast.
			return new ExpressionExpander().Visit(expr);
		}


		/// <summary>
		/// Allows a lambda expression to be executed in a way that LINQ to SQL will translate.
		/// </summary>
		/// <typeparam name="TResult">The type of the value returned by the expression</typeparam>
		/// <param name="expr">The lambda to invoke</param>
		/// <returns>The value of the lambda</returns>
		public static TResult Invoke<TResult>(this Expression<Func<TResult>> expr)
		{
			// Checked before Compile so a null lambda gives ArgumentNullException naming "expr"
			// instead of a NullReferenceException.
			if (expr == null)
				throw new ArgumentNullException("expr");
			// Called directly, outside a query, the lambda is compiled and run in memory. Compile
			// builds a new delegate on every call, so calling this in a loop pays the compile cost
			// each time.
			return expr.Compile()();
		}

		/// <summary>
		/// Allows a lambda expression to be executed in a way that LINQ to SQL will translate.
		/// </summary>
		/// <typeparam name="TResult">The type of the value returned by the expression</typeparam>
		/// <typeparam name="T1">The type of the first argument of the lambda expression</typeparam>
		/// <param name="expr">The lambda to invoke</param>
		/// <param name="arg1">The first argument to be passed to the lambda expression</param>
		/// <returns>The value of the lambda</returns>
		public static TResult Invoke<T1, TResult>(this Expression<Func<T1, TResult>> expr, T1 arg1)
		{
			if (expr == null)
				throw new ArgumentNullException("expr");
			// Same as the parameterless overload; arg1 is passed straight to the compiled
			// delegate.
			return expr.Compile()(arg1);
		}

		/// <summary>
		/// Allows a lambda expression to be executed in a way that LINQ to SQL will translate.
		/// </summary>
		/// <typeparam name="TResult">The type of the value returned by the expression</typeparam>
		/// <typeparam name="T1">The type of the first argument of the lambda expression</typeparam>
		/// <typeparam name="T2">The type of the second argument of the lambda expression</typeparam>
		/// <param name="expr">The lambda to invoke</param>
		/// <param name="arg1">The first argument to be passed to the lambda expression</param>
		/// <param name="arg2">The second argument to be passed to the lambda expression</param>
		/// <returns>The value of the lambda</returns>
		public static TResult Invoke<T1, T2, TResult>(this Expression<Func<T1, T2, TResult>> expr, T1 arg1, T2 arg2)
		{
			if (expr == null)
				throw new ArgumentNullException("expr");
			// Same pattern; the arguments are passed in order to the compiled delegate.
			return expr.Compile()(arg1, arg2);
		}

		/// <summary>
		/// Allows a lambda expression to be executed in a way that LINQ to SQL will translate.
		/// </summary>
		/// <typeparam name="TResult">The type of the value returned by the expression</typeparam>
		/// <typeparam name="T1">The type of the first argument of the lambda expression</typeparam>
		/// <typeparam name="T2">The type of the second argument of the lambda expression</typeparam>
		/// <typeparam name="T3">The type of the third argument of the lambda expression</typeparam>
		/// <param name="expr">The lambda to invoke</param>
		/// <param name="arg1">The first argument to be passed to the lambda expression</param>
		/// <param name="arg2">The second argument to be passed to the lambda expression</param>
		/// <param name="arg3">The third argument to be passed to the lambda expression</param>
		/// <returns>The value of the lambda</returns>
		public static TResult Invoke<T1, T2, T3, TResult>(this Expression<Func<T1, T2, T3, TResult>> expr, T1 arg1, T2 arg2, T3 arg3)
		{
			if (expr == null)
				throw new ArgumentNullException("expr");
			// Same pattern with three arguments.
			return expr.Compile()(arg1, arg2, arg3);
		}

		/// <summary>
		/// Allows a lambda expression to be executed in a way that LINQ to SQL will translate.
		/// </summary>
		/// <typeparam name="TResult">The type of the value returned by the expression</typeparam>
		/// <typeparam name="T1">The type of the first argument of the lambda expression</typeparam>
		/// <typeparam name="T2">The type of the second argument of the lambda expression</typeparam>
		/// <typeparam name="T3">The type of the third argument of the lambda expression</typeparam>
		/// <typeparam name="T4">The type of the fourth argument of the lambda expression</typeparam>
		/// <param name="expr">The lambda to invoke</param>
		/// <param name="arg1">The first argument to be passed to the lambda expression</param>
		/// <param name="arg2">The second argument to be passed to the lambda expression</param>
		/// <param name="arg3">The third argument to be passed to the lambda expression</param>
		/// <param name="arg4">The fourth argument to be passed to the lambda expression</param>
		/// <returns>The value of the lambda</returns>
		public static TResult Invoke<T1, T2, T3, T4, TResult>(this Expression<Func<T1, T2, T3, T4, TResult>> expr, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
		{
			if (expr == null)
				throw new ArgumentNullException("expr");
			// Same pattern with four arguments.
			return expr.Compile()(arg1, arg2, arg3, arg4);
		}
	}
}
