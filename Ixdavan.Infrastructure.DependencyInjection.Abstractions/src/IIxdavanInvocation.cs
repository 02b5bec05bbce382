/*
 * Describes one intercepted call as an interceptor sees it: its arguments, generic arguments,
 * method, proxy and target, a return value that can be both read and set, and index-based access
 * to the arguments.
 */
using System;
using System.Reflection;

namespace Ixdavan.Infrastructure.DependencyInjection.Abstractions
{
    public interface IIxdavanInvocation
    {
        object[] Arguments { get; }
        Type[] GenericArguments { get; }
        object InvocationTarget { get; }
        MethodInfo Method { get; }
        MethodInfo MethodInvocationTarget { get; }
        object Proxy { get; }
        object ReturnValue { get; set; }
        Type TargetType { get; }

        object GetArgumentValue(int index);
        MethodInfo GetConcreteMethod();
        MethodInfo GetConcreteMethodInvocationTarget();
        void Proceed();
        void SetArgumentValue(int index, object value);
    }
}
