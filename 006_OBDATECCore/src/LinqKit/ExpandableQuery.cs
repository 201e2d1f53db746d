using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace OBDATEC.Core.LinqKit
{
	/// <summary>
	/// Wraps a query so that every expression built on it is expanded (see <see cref="ExpressionExpander"/>)
	/// before the inner query provider sees it.
	/// </summary>
	/// <typeparam name="T">The type of the elements of the query.</typeparam>
	public class ExpandableQuery<T> : IOrderedQueryable<T>
	{
		private readonly IQueryable<T> m_Inner;

		private readonly ExpandableQueryProvider<T> m_Provider;

		public ExpandableQuery(IQueryable<T> inner)
		{
			m_Inner = inner;
			m_Provider = new ExpandableQueryProvider<T>(this);
		}

		internal IQueryable<T> InnerQuery => m_Inner;

		public Expression Expression => m_Inner.Expression;

		public Type ElementType => typeof(T);

		public IQueryProvider Provider => m_Provider;

		public IEnumerator<T> GetEnumerator()
		{
			return m_Inner.Provider.CreateQuery<T>(m_Inner.Expression.Expand()).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public override string ToString()
		{
			return m_Inner.ToString();
		}
	}

	/// <summary>
	/// Query provider of <see cref="ExpandableQuery{T}"/>: expands each expression and hands it on to the
	/// provider of the wrapped query. New queries stay expandable.
	/// </summary>
	internal class ExpandableQueryProvider<T> : IQueryProvider
	{
		private readonly ExpandableQuery<T> m_Query;

		internal ExpandableQueryProvider(ExpandableQuery<T> query)
		{
			m_Query = query;
		}

		public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
		{
			return new ExpandableQuery<TElement>(m_Query.InnerQuery.Provider.CreateQuery<TElement>(expression.Expand()));
		}

		public IQueryable CreateQuery(Expression expression)
		{
			IQueryable inner = m_Query.InnerQuery.Provider.CreateQuery(expression.Expand());
			return (IQueryable)Activator.CreateInstance(typeof(ExpandableQuery<>).MakeGenericType(inner.ElementType), inner);
		}

		public TResult Execute<TResult>(Expression expression)
		{
			return m_Query.InnerQuery.Provider.Execute<TResult>(expression.Expand());
		}

		public object Execute(Expression expression)
		{
			return m_Query.InnerQuery.Provider.Execute(expression.Expand());
		}
	}
}
