// Stand-in for the Moles isolation runtime (Microsoft.Moles.Framework.Moles.MoleRuntime), which
// no package registry serves. It finds the member a mole names and detours it with a Lib.Harmony
// prefix that runs the mole's delegate instead of the member.
//
// Limits of this stand-in: reference-type instantiations of a generic method, or of a member of a
// generic type, share one compiled body. A detour on one of them is told apart from the others by
// the receiver's type and, for static and generic methods, only by the arguments' types. While a
// body is detoured, an instance of another instantiation of the type runs a copy of the member
// compiled for its own (made with the DynamicMethodDefinition that Harmony bundles); a static or
// generic method without a detour of its own runs the code compiled for the instantiation that
// was detoured first. The original body is restored once its last detour is taken back (reaching
// into Harmony's record of its detours, as no public member undoes one).
// A type-wide behavior reaches the type's own methods and constructors, not its generic methods
// (only an instantiation can be detoured), and for a static member of a generic type it reaches
// every reference-type instantiation. Methods the JIT has inlined into callers compiled before the
// detour are not reached: build and test with optimizations off (the Debug configuration).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using HarmonyLib;

namespace Microsoft.Moles.Framework.Moles
{
    public static class MoleRuntime
    {
        private const BindingFlags AnyMember = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        private static readonly Regex LambdaName = new Regex(@"^<(?<method>[^>]+)>b__(?<number>\d+)$");

        private static readonly object Gate = new object();
        private static readonly Harmony Harmony = new Harmony("Microsoft.Moles.Framework.MoleRuntime");
        private static readonly Dictionary<string, Body> BodiesByKey = new Dictionary<string, Body>();
        private static readonly Dictionary<MethodBase, Body> BodiesByPatched = new Dictionary<MethodBase, Body>();
        private static readonly Dictionary<Type, string[]> NamesByMoledType = new Dictionary<Type, string[]>();
        private static readonly Dictionary<(MethodBase, Type), Handler> OwnCopies = new Dictionary<(MethodBase, Type), Handler>();

        private delegate object Handler(object instance, object[] arguments);

        /// <summary>
        /// In this stub, each SetMole overload applies its detour by patching the member at run
        /// time with a Lib.Harmony prefix, which is added with the first detour of a compiled body
        /// and removed with its last. Moles itself rewrites method bodies through a CLR profiler
        /// and needs the test to run under its Moles host.
        /// </summary>
        public static void SetMolePublicInstance<TDelegate>(TDelegate mole, Type type, object instance, string name, params Type[] parameterTypes) where TDelegate : Delegate
        {
            SetMole(mole, type, instance, name, false, true, parameterTypes);
        }

        public static void SetMoleNonPublicInstance<TDelegate>(TDelegate mole, Type type, object instance, string name, params Type[] parameterTypes) where TDelegate : Delegate
        {
            SetMole(mole, type, instance, name, false, false, parameterTypes);
        }

        public static void SetMolePublicStatic<TDelegate>(TDelegate mole, Type type, string name, params Type[] parameterTypes) where TDelegate : Delegate
        {
            SetMole(mole, type, null, name, true, true, parameterTypes);
        }

        public static void SetMoleNonPublicStatic(Delegate mole, Type type, string name, params Type[] parameterTypes)
        {
            SetMole(mole, type, null, name, true, false, parameterTypes);
        }

        public static void SetGenericMolePublicInstance(Delegate mole, Type type, object instance, string name, Type[] typeArguments, Type[] parameterTypes)
        {
            MethodBase method = FindGeneric(type, name, false, typeArguments, parameterTypes);
            Set(method, type, false, instance, FromDelegate(mole, method, true));
        }

        public static void SetGenericMolePublicStatic(Delegate mole, Type type, string name, Type[] typeArguments, Type[] parameterTypes)
        {
            MethodBase method = FindGeneric(type, name, true, typeArguments, parameterTypes);
            Set(method, type, true, null, FromDelegate(mole, method, false));
        }

        /// <summary>
        /// Makes the members of <typeparamref name="TInterface"/> on the mole's instance (every
        /// instance without one) run those of <paramref name="target"/>; a null target undoes it.
        /// </summary>
        public static void Bind<TTarget, TMole, TInterface>(TMole mole, TInterface target) where TMole : MoleBase<TTarget>
        {
            InterfaceMapping map = typeof(TTarget).GetInterfaceMap(typeof(TInterface));
            for (int i = 0; i < map.TargetMethods.Length; i++)
            {
                MethodInfo implementation = map.TargetMethods[i];
                if (implementation.IsAbstract || implementation.ContainsGenericParameters)
                {
                    continue;
                }

                MethodInfo interfaceMethod = map.InterfaceMethods[i];
                Handler handler = null;
                if (target != null)
                {
                    handler = (instance, arguments) => Invoke(() => interfaceMethod.Invoke(target, arguments));
                }

                Set(implementation, typeof(TTarget), false, mole.Instance, handler);
            }
        }

        internal static void AttachBehavior(Type type, bool notImplemented)
        {
            lock (Gate)
            {
                foreach (MethodBase method in type.GetMethods(AnyMember).Cast<MethodBase>().Concat(type.GetConstructors(AnyMember)))
                {
                    if (method.IsAbstract || method.ContainsGenericParameters || method.IsConstructor && method.IsStatic)
                    {
                        continue;
                    }

                    Body body = notImplemented ? Patch(method) : Find(method);
                    if (body == null)
                    {
                        continue;
                    }

                    body.NotImplementedTypes.Remove(type);
                    if (notImplemented)
                    {
                        body.NotImplementedTypes.Add(type);
                    }

                    Release(body);
                }
            }
        }

        private static void SetMole(Delegate mole, Type type, object instance, string name, bool isStatic, bool isPublic, Type[] parameterTypes)
        {
            parameterTypes = parameterTypes ?? Type.EmptyTypes;
            Match lambda = LambdaName.Match(name);
            MethodBase method = lambda.Success
                ? FindLambda(type, lambda.Groups["method"].Value, int.Parse(lambda.Groups["number"].Value), isStatic, parameterTypes, name)
                : FindMember(type, name, isStatic, isPublic, parameterTypes);

            // A lambda that captures nothing is an instance method of the nested <>c class: its
            // receiver is that class's single instance, which the mole's delegate does not take.
            Type receiver = lambda.Success && isStatic ? method.DeclaringType : type;
            Set(method, receiver, isStatic, instance, FromDelegate(mole, method, !isStatic));
        }

        private static MethodBase FindMember(Type type, string name, bool isStatic, bool isPublic, Type[] parameterTypes)
        {
            IEnumerable<MethodBase> candidates = name == ".ctor"
                ? type.GetConstructors(AnyMember).Where(c => !c.IsStatic)
                : type.GetMethods(AnyMember).Where(m => m.Name == name && !m.IsGenericMethodDefinition && m.IsStatic == isStatic);
            MethodBase found = candidates.FirstOrDefault(m => m.IsPublic == isPublic && SameParameters(m, parameterTypes));
            return found ?? throw Missing(type, name, isStatic, isPublic, parameterTypes);
        }

        private static MethodBase FindGeneric(Type type, string name, bool isStatic, Type[] typeArguments, Type[] parameterTypes)
        {
            foreach (MethodInfo definition in type.GetMethods(AnyMember))
            {
                if (definition.Name != name || !definition.IsGenericMethodDefinition || definition.IsStatic != isStatic || !definition.IsPublic
                    || definition.GetGenericArguments().Length != typeArguments.Length)
                {
                    continue;
                }

                MethodInfo method;
                try
                {
                    method = definition.MakeGenericMethod(typeArguments);
                }
                catch (ArgumentException)
                {
                    continue;
                }

                if (SameParameters(method, parameterTypes))
                {
                    return method;
                }
            }

            throw Missing(type, name + "<" + string.Join(", ", typeArguments.Select(t => t.Name)) + ">", isStatic, true, parameterTypes);
        }

        /// <summary>
        /// Resolves the older compiler's name <c>&lt;M&gt;b__N</c> to the lambdas of M in source
        /// order, N counting from the lowest number that the mole class of the type names for M.
        /// This compiler names them <c>&lt;M&gt;b__X_Y</c>, Y being the lambda's place in M; they sit on
        /// the type itself (capturing this alone) or on its nested <c>&lt;&gt;c</c> class (capturing nothing).
        /// </summary>
        private static MethodBase FindLambda(Type type, string methodName, int number, bool isStatic, Type[] parameterTypes, string name)
        {
            int lowest = number;
            foreach (string named in NamesMoled(type))
            {
                Match match = LambdaName.Match(named);
                if (match.Success && match.Groups["method"].Value == methodName)
                {
                    lowest = Math.Min(lowest, int.Parse(match.Groups["number"].Value));
                }
            }

            var compiledName = new Regex("^<" + Regex.Escape(methodName) + @">b__\d+_(?<place>\d+)$");
            var lambdas = new List<KeyValuePair<int, MethodInfo>>();
            foreach (Type holder in new[] { type }.Concat(type.GetNestedTypes(BindingFlags.NonPublic)))
            {
                Type closed = holder.IsGenericTypeDefinition ? holder.MakeGenericType(type.GetGenericArguments()) : holder;
                foreach (MethodInfo method in closed.GetMethods(AnyMember))
                {
                    Match match = compiledName.Match(method.Name);
                    if (match.Success)
                    {
                        lambdas.Add(new KeyValuePair<int, MethodInfo>(int.Parse(match.Groups["place"].Value), method));
                    }
                }
            }

            lambdas.Sort((a, b) => a.Key.CompareTo(b.Key));
            int index = number - lowest;
            if (index < lambdas.Count)
            {
                MethodInfo lambda = lambdas[index].Value;
                bool onType = lambda.DeclaringType == type && !lambda.IsStatic;
                if (onType != isStatic && SameParameters(lambda, parameterTypes))
                {
                    return lambda;
                }
            }

            throw Missing(type, name, isStatic, false, parameterTypes);
        }

        private static IEnumerable<string> NamesMoled(Type type)
        {
            Type moled = type.IsGenericType ? type.GetGenericTypeDefinition() : type;
            lock (Gate)
            {
                string[] names;
                if (!NamesByMoledType.TryGetValue(moled, out names))
                {
                    var found = new List<string>();
                    foreach (Type mole in AppDomain.CurrentDomain.GetAssemblies().SelectMany(LoadableTypes))
                    {
                        MoleClassAttribute moleClass = mole.GetCustomAttribute<MoleClassAttribute>();
                        if (moleClass != null && moleClass.MoledType == moled)
                        {
                            foreach (Type holder in new[] { mole }.Concat(mole.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic)))
                            {
                                found.AddRange(holder.GetMethods(AnyMember).SelectMany(m => m.GetCustomAttributes<MoleMethodAttribute>()).Select(a => a.Name));
                            }
                        }
                    }

                    names = found.ToArray();
                    NamesByMoledType[moled] = names;
                }

                return names;
            }
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static bool SameParameters(MethodBase method, Type[] parameterTypes)
        {
            return method.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes);
        }

        private static MissingMemberException Missing(Type type, string name, bool isStatic, bool isPublic, Type[] parameterTypes)
        {
            return new MissingMemberException(string.Format(
                "{0} has no {1} {2} member {3}({4}) to mole",
                type,
                isPublic ? "public" : "non-public",
                isStatic ? "static" : "instance",
                name,
                string.Join(", ", parameterTypes.Select(t => t.Name))));
        }

        private static Handler FromDelegate(Delegate mole, MethodBase method, bool receiverFirst)
        {
            if (mole == null)
            {
                return null;
            }

            Type[] expected = method.GetParameters().Select(p => p.ParameterType).ToArray();
            if (receiverFirst)
            {
                expected = new[] { method.DeclaringType }.Concat(expected).ToArray();
            }

            MethodInfo invoke = mole.GetType().GetMethod("Invoke");
            Type[] given = invoke.GetParameters().Select(p => p.ParameterType).Append(invoke.ReturnType).ToArray();
            expected = expected.Append(method is MethodInfo ? ((MethodInfo)method).ReturnType : typeof(void)).ToArray();
            if (given.Length != expected.Length || given.Zip(expected, (g, e) => g.IsAssignableFrom(e) || e.IsAssignableFrom(g)).Contains(false))
            {
                throw new ArgumentException(string.Format("{0} does not fit {1}.{2}", mole.GetType(), method.DeclaringType, method.Name));
            }

            return receiverFirst ? ReceiverFirst(mole.DynamicInvoke) : (instance, arguments) => Invoke(() => mole.DynamicInvoke(arguments));
        }

        /// <summary>A handler passing the receiver first, then the arguments, which come back changed.</summary>
        private static Handler ReceiverFirst(Func<object[], object> call)
        {
            return (instance, arguments) =>
            {
                object[] all = new[] { instance }.Concat(arguments).ToArray();
                object result = Invoke(() => call(all));
                Array.Copy(all, 1, arguments, 0, arguments.Length);
                return result;
            };
        }

        private static object Invoke(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static void Set(MethodBase method, Type receiver, bool isStatic, object instance, Handler handler)
        {
            lock (Gate)
            {
                Body body = handler != null ? Patch(method) : Find(method);
                if (body == null)
                {
                    return;
                }

                Entry entry = body.Entries.FirstOrDefault(e => e.Method.Equals(method) && e.Receiver == receiver);
                if (entry == null)
                {
                    entry = new Entry(method, receiver, isStatic);
                    body.Entries.Add(entry);
                }

                if (instance == null)
                {
                    entry.AllInstances = handler;
                }
                else if (handler == null)
                {
                    entry.Instances.Remove(instance);
                }
                else
                {
                    entry.Instances[instance] = handler;
                }

                if (entry.IsEmpty)
                {
                    body.Entries.Remove(entry);
                }

                Release(body);
            }
        }

        private static string KeyOf(MethodBase method)
        {
            IEnumerable<Type> arguments = method.DeclaringType.GetGenericArguments();
            if (method.IsGenericMethod)
            {
                arguments = arguments.Concat(method.GetGenericArguments());
            }

            return method.Module.ModuleVersionId + ":" + method.MetadataToken + "<"
                + string.Join(",", arguments.Select(t => t.IsValueType ? t.AssemblyQualifiedName : "ref")) + ">";
        }

        private static Body Find(MethodBase method)
        {
            Body body;
            BodiesByKey.TryGetValue(KeyOf(method), out body);
            return body;
        }

        private static Body Patch(MethodBase method)
        {
            Body body = Find(method);
            if (body == null)
            {
                MethodInfo info = method as MethodInfo;
                string prefix = info == null || info.ReturnType == typeof(void) ? "PrefixVoid" : "PrefixResult";
                Harmony.Patch(method, prefix: new HarmonyMethod(typeof(MoleRuntime).GetMethod(prefix, BindingFlags.NonPublic | BindingFlags.Static)));
                body = new Body(method);
                BodiesByKey[KeyOf(method)] = body;
                BodiesByPatched[method] = body;
            }

            return body;
        }

        private static void Release(Body body)
        {
            if (body.Entries.Count == 0 && body.NotImplementedTypes.Count == 0)
            {
                Restore(body.Patched);
                BodiesByKey.Remove(KeyOf(body.Patched));
                BodiesByPatched.Remove(body.Patched);
            }
        }

        /// <summary>
        /// Puts the original code back. Harmony, once a method's last patch is removed, leaves a copy
        /// of it in place; a copy of a body that several instantiations share is compiled for one of
        /// them, so here the detour is undone and Harmony's record of the method dropped.
        /// </summary>
        private static void Restore(MethodBase method)
        {
            Assembly harmony = typeof(Harmony).Assembly;
            var detours = (IDictionary)harmony.GetType("HarmonyLib.PatchTools").GetField("detours", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var patchState = (IDictionary)harmony.GetType("HarmonyLib.HarmonySharedState").GetField("state", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (!detours.Contains(method) || !patchState.Contains(method))
            {
                Harmony.Unpatch(method, HarmonyPatchType.Prefix, Harmony.Id);
                return;
            }

            ((IDisposable)detours[method]).Dispose();
            detours.Remove(method);
            patchState.Remove(method);
        }

        private static bool PrefixVoid(MethodBase __originalMethod, object __instance, object[] __args)
        {
            object result = null;
            return Run(__originalMethod, __instance, __args, ref result);
        }

        private static bool PrefixResult(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            return Run(__originalMethod, __instance, __args, ref __result);
        }

        /// <summary>Runs the detour for this call, if any; false skips the original body.</summary>
        private static bool Run(MethodBase original, object instance, object[] arguments, ref object result)
        {
            Handler handler = null;
            bool notImplemented = false;
            lock (Gate)
            {
                Body body;
                if (!BodiesByPatched.TryGetValue(original, out body))
                {
                    return true;
                }

                // A detour for this instance wins over one for all instances.
                Handler forAll = null;
                foreach (Entry entry in body.Entries.Where(e => e.Matches(instance, arguments)))
                {
                    if (instance != null && entry.Instances.TryGetValue(instance, out handler))
                    {
                        break;
                    }

                    forAll = forAll ?? entry.AllInstances;
                }

                handler = handler ?? forAll;

                notImplemented = handler == null && body.NotImplementedTypes.Any(t => original.IsStatic || t.IsInstanceOfType(instance));
            }

            if (notImplemented)
            {
                throw new NotImplementedException(original.DeclaringType.Name + "." + original.Name + " is moled as not implemented");
            }

            handler = handler ?? OwnInstantiation(original, instance);
            if (handler == null)
            {
                return true;
            }

            result = handler(instance, arguments);

            // Harmony casts the arguments back to the parameters of the patched instantiation.
            ParameterInfo[] parameters = original.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                if (arguments[i] != null && !type.IsInstanceOfType(arguments[i]))
                {
                    arguments[i] = null;
                }
            }

            return false;
        }

        /// <summary>
        /// For a receiver of another instantiation of the generic type than the one the patched body
        /// was compiled for, runs a copy of the member compiled for the receiver's own; otherwise null.
        /// </summary>
        private static Handler OwnInstantiation(MethodBase original, object instance)
        {
            Type patched = original.DeclaringType;
            if (instance == null || !patched.IsGenericType)
            {
                return null;
            }

            Type type = instance.GetType();
            while (type != null && !(type.IsGenericType && type.GetGenericTypeDefinition() == patched.GetGenericTypeDefinition()))
            {
                type = type.BaseType;
            }

            if (type == null || type == patched)
            {
                return null;
            }

            lock (Gate)
            {
                Handler own;
                if (!OwnCopies.TryGetValue((original, type), out own))
                {
                    MethodBase method = type.GetMethods(AnyMember).Cast<MethodBase>().Concat(type.GetConstructors(AnyMember)).First(m => m.HasSameMetadataDefinitionAs(original));
                    if (original.IsGenericMethod)
                    {
                        method = ((MethodInfo)method).MakeGenericMethod(original.GetGenericArguments());
                    }

                    // Harmony's bundled DynamicMethodDefinition copies the closed method into a static one taking the receiver first.
                    Type definition = typeof(Harmony).Assembly.GetType("MonoMod.Utils.DynamicMethodDefinition");
                    MethodInfo copy;
                    using (var maker = (IDisposable)Activator.CreateInstance(definition, new object[] { method }))
                    {
                        copy = (MethodInfo)definition.GetMethod("Generate", Type.EmptyTypes).Invoke(maker, null);
                    }

                    own = ReceiverFirst(all => copy.Invoke(null, all));
                    OwnCopies[(original, type)] = own;
                }

                return own;
            }
        }

        private sealed class Body
        {
            public Body(MethodBase patched)
            {
                this.Patched = patched;
            }

            public MethodBase Patched { get; private set; }

            public List<Entry> Entries { get; } = new List<Entry>();

            public HashSet<Type> NotImplementedTypes { get; } = new HashSet<Type>();
        }

        private sealed class Entry
        {
            private readonly Type[] parameterTypes;
            private readonly bool isStatic;

            public Entry(MethodBase method, Type receiver, bool isStatic)
            {
                this.Method = method;
                this.Receiver = receiver;
                this.isStatic = isStatic;
                this.parameterTypes = method.GetParameters().Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).ToArray();
            }

            public MethodBase Method { get; private set; }

            public Type Receiver { get; private set; }

            public Handler AllInstances { get; set; }

            public Dictionary<object, Handler> Instances { get; } = new Dictionary<object, Handler>(ReferenceEqualityComparer.Instance);

            public bool IsEmpty
            {
                get { return this.AllInstances == null && this.Instances.Count == 0; }
            }

            public bool Matches(object instance, object[] arguments)
            {
                if (!this.Method.IsStatic && !this.Receiver.IsInstanceOfType(instance))
                {
                    return false;
                }

                if (!this.isStatic && !this.Method.IsGenericMethod)
                {
                    return true;
                }

                for (int i = 0; i < this.parameterTypes.Length; i++)
                {
                    if (arguments[i] != null && !this.parameterTypes[i].IsInstanceOfType(arguments[i]))
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
