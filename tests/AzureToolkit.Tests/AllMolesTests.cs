/*
 * Walks every mole class in the moles assembly and closes generic ones with sample type arguments.
 * For each delegate-typed mole property and each mole method on the class and its nested holders,
 * it sets a generated do-nothing delegate and then null. Each attach goes through Try, which turns
 * an exception thrown inside the reflected call into a named failure string, so one run reports
 * every mole whose member cannot be found. The class-wide BehaveAsNotImplemented and
 * BehaveAsCurrent switch is exercised the same way. The test passes only when the collected list
 * is empty.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using AzureToolkit.Moles;
using Microsoft.Moles.Framework.Moles;
using Microsoft.WindowsAzure.StorageClient;
using Xunit;

namespace AzureToolkit.Tests
{
    public class AllMolesTests
    {
        /// <summary>
        /// Assigns every mole property and mole method once and takes it back, so a member that a
        /// mole names and the library lacks fails here.
        /// </summary>
        [Fact]
        public void EveryMoleFindsItsMember()
        {
            Assembly moles = typeof(MAzureQueue<>).Assembly;
            var failures = moles.GetTypes()
                .Where(t => t.GetCustomAttribute<MoleClassAttribute>() != null)
                .SelectMany(Assign)
                .ToList();

            Assert.Empty(failures);
        }

        private static string[] Assign(Type moleType)
        {
            Type closed = Close(moleType);
            // Picks how to get an instance for instance members: a parameterless constructor
            // first, otherwise a public constructor given one null argument, otherwise null, in
            // which case only static members can be assigned without error.
            object mole = closed.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Any(c => c.GetParameters().Length == 0)
                ? Activator.CreateInstance(closed)
                : closed.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Length > 0 ? Activator.CreateInstance(closed, new object[] { null }) : null;
            var failures = new System.Collections.Generic.List<string>();
            // When the mole is generic, its nested holder types are generic definitions too, so
            // they are closed with the mole's own type arguments before their members can be set.
            foreach (Type holder in new[] { closed }.Concat(closed.GetNestedTypes().Select(n => n.IsGenericTypeDefinition ? n.MakeGenericType(closed.GetGenericArguments()) : n)))
            {
                foreach (PropertyInfo property in holder.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Where(p => p.CanWrite && typeof(Delegate).IsAssignableFrom(p.PropertyType)))
                {
                    object target = property.SetMethod.IsStatic ? null : mole;
                    Try(failures, holder.Name + "." + property.Name, () =>
                    {
                        property.SetValue(target, Dummy(property.PropertyType));
                        // Setting null afterwards detaches the mole again, so later tests see the
                        // real members.
                        property.SetValue(target, null);
                    });
                }

                foreach (MethodInfo method in holder.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .Where(m => m.GetCustomAttribute<MoleMethodAttribute>() != null && !m.IsSpecialName))
                {
                    MethodInfo closedMethod = method.IsGenericMethodDefinition ? method.MakeGenericMethod(method.GetGenericArguments().Select(Sample).ToArray()) : method;
                    // Mole methods take the replacing delegate as their first parameter, and that
                    // parameter's type is what Dummy must build.
                    Type delegateType = closedMethod.GetParameters()[0].ParameterType;
                    object target = method.IsStatic ? null : mole;
                    Try(failures, holder.Name + "." + method.Name, () =>
                    {
                        closedMethod.Invoke(target, new[] { Dummy(delegateType) });
                        closedMethod.Invoke(target, new object[] { null });
                    });
                }
            }

            MethodInfo notImplemented = closed.GetMethod("BehaveAsNotImplemented");
            MethodInfo current = closed.GetMethod("BehaveAsCurrent");
            Try(failures, closed.Name + ".BehaveAsNotImplemented", () =>
            {
                notImplemented.Invoke(null, null);
                current.Invoke(null, null);
            });
            return failures.ToArray();
        }

        private static void Try(System.Collections.Generic.List<string> failures, string name, Action action)
        {
            try
            {
                action();
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps whatever the mole member throws in TargetInvocationException;
                // only those are recorded, so any other exception ends the test at once.
                failures.Add(name + ": " + e.InnerException.Message);
            }
        }

        private static Type Close(Type type)
        {
            return type.IsGenericTypeDefinition ? type.MakeGenericType(type.GetGenericArguments().Select(Sample).ToArray()) : type;
        }

        private static Type Sample(Type parameter)
        {
            // A type parameter constrained to TableServiceEntity gets SampleEntity and every other
            // one gets SampleMessage, for generic mole types and generic mole methods alike.
            return parameter.GetGenericParameterConstraints().Contains(typeof(TableServiceEntity)) ? typeof(SampleEntity) : typeof(SampleMessage);
        }

        private static Delegate Dummy(Type delegateType)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            // Out and ref parameters must be assigned before the delegate returns, so each gets
            // its default value; the block then ends with the default of the return type, which
            // for void is an empty expression.
            Expression body = Expression.Block(
                invoke.ReturnType,
                parameters.Where(p => p.IsByRef).Select(p => (Expression)Expression.Assign(p, Expression.Default(p.Type))).Append(Expression.Default(invoke.ReturnType)));
            return Expression.Lambda(delegateType, body, parameters).Compile();
        }
    }
}
