using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace OBDATEC.Core.LinqKit
{
	/// <summary>
	/// Replaces each call of one of the <c>Invoke</c> extensions, and each invocation of a compiled lambda
	/// (<c>expr.Compile()(x)</c>), by the body of the invoked lambda with its parameters replaced by the
	/// arguments. The result holds no invocation that a query provider could not translate.
	/// </summary>
	public class ExpressionExpander : ExpressionVisitor
	{
		protected override Expression VisitMethodCall(MethodCallExpression node)
		{
			// Extensions.Invoke(expr, arg1, ...): the lambda is the first argument.
			if (node.Method.Name == nameof(Extensions.Invoke) && node.Method.DeclaringType == typeof(Extensions))
			{
				return Einsetzen(Auswerten(node.Arguments[0]), node.Arguments.Skip(1));
			}

			return base.VisitMethodCall(node);
		}

		protected override Expression VisitInvocation(InvocationExpression node)
		{
			Expression ziel = node.Expression;

			// expr.Compile()(arg1, ...): the lambda is the object Compile is called on.
			var compileAufruf = ziel as MethodCallExpression;
			if (compileAufruf != null && compileAufruf.Method.Name == nameof(LambdaExpression.Compile) && compileAufruf.Object != null
			    && typeof(LambdaExpression).IsAssignableFrom(compileAufruf.Object.Type))
			{
				return Einsetzen(Auswerten(compileAufruf.Object), node.Arguments);
			}

			if (ziel is LambdaExpression || typeof(LambdaExpression).IsAssignableFrom(ziel.Type))
			{
				return Einsetzen(Auswerten(ziel), node.Arguments);
			}

			return base.VisitInvocation(node);
		}

		/// <summary>
		/// Gets the lambda an expression stands for: a quoted or literal lambda as it is, anything else
		/// (a captured variable, a field) by evaluating it.
		/// </summary>
		private static LambdaExpression Auswerten(Expression ausdruck)
		{
			while (ausdruck.NodeType == ExpressionType.Quote)
			{
				ausdruck = ((UnaryExpression)ausdruck).Operand;
			}

			var lambda = ausdruck as LambdaExpression;
			if (lambda != null)
			{
				return lambda;
			}

			var konstante = ausdruck as ConstantExpression;
			if (konstante != null)
			{
				return (LambdaExpression)konstante.Value;
			}

			return (LambdaExpression)Expression.Lambda(ausdruck).Compile().DynamicInvoke();
		}

		/// <summary>
		/// The body of the lambda with its parameters replaced by the arguments, itself expanded.
		/// </summary>
		private Expression Einsetzen(LambdaExpression lambda, IEnumerable<Expression> argumente)
		{
			var ersetzungen = new Dictionary<ParameterExpression, Expression>();
			int index = 0;
			foreach (Expression argument in argumente)
			{
				ersetzungen[lambda.Parameters[index++]] = Visit(argument);
			}

			return Visit(new ParameterErsetzer(ersetzungen).Visit(lambda.Body));
		}

		private class ParameterErsetzer : ExpressionVisitor
		{
			private readonly Dictionary<ParameterExpression, Expression> m_Ersetzungen;

			internal ParameterErsetzer(Dictionary<ParameterExpression, Expression> ersetzungen)
			{
				m_Ersetzungen = ersetzungen;
			}

			protected override Expression VisitParameter(ParameterExpression node)
			{
				return m_Ersetzungen.TryGetValue(node, out Expression ersetzung) ? ersetzung : node;
			}
		}
	}
}
