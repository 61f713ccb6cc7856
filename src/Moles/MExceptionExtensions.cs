/*
 * Lets tests replace the static members of the global ExceptionExtensions type with delegates at
 * run time through the Moles runtime. Behavior attaches one fallback behavior to the whole type,
 * and BehaveAsCurrent and BehaveAsNotImplemented set it to one of two predefined ones.
 * BuildMessageException and TraceInformationException each register a delegate for a single
 * method, which the runtime finds by name and parameter types. Every member is static and
 * write-only, so the registrations live in the Moles runtime and not in this class.
 */
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;

namespace AzureToolkit.Moles
{
    /// <summary>
    /// ExceptionExtensions モールを提供します。
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Mole = ExceptionExtensions")]
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification = "Moles の使い方を簡単にするために必要")]
    [MoleClass(typeof(global::ExceptionExtensions))]
    public sealed class MExceptionExtensions : MoleBase
    {
        /// <summary>
        /// Private, so the class is never instantiated; the base call still names the moled type.
        /// </summary>
        private MExceptionExtensions()
            : base(typeof(global::ExceptionExtensions))
        {
        }
    
        /// <summary>
        /// モールが範囲内にあるすべてのスレッドの現在の振る舞いとして振る舞うように設定します。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            MExceptionExtensions.Behavior = MoleBehaviors.CurrentProxy;
        }
        /// <summary>
        /// モールが範囲内にあるすべてのスレッドの、Not-Implemented 振る舞いとして振る舞うように設定します。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            MExceptionExtensions.Behavior = MoleBehaviors.NotImplemented;
        }
        /// <summary>
        /// モールテーブルの振る舞いを設定するか、モールが範囲内にあるすべてのスレッドの現在のテーブルを取得します。
        /// </summary>
        public static IMoleBehavior Behavior
        {
            set
            {
                // Attaches to the type as a whole, so it covers the members that have no delegate
                // registered through the properties below.
                MoleBehaviors.AttachToType(typeof(global::ExceptionExtensions), value);
            }
        }

        /// <summary>
        /// BuildMessage メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public static MolesDelegates.Func<System.Exception, string> BuildMessageException
        {
            // Names the member and the binding flags this setter detours, matching the name and
            // visibility used in the runtime call below.
            [MoleMethod("BuildMessage", MoleBindingFlags.Static | MoleBindingFlags.NonPublic)]
            set
            {
                // BuildMessage is non-public, so the non-public setter is used; the name and the
                // single Exception parameter must match its signature for the runtime to find it.
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(global::ExceptionExtensions)                    , "BuildMessage", new System.Type[] {
                        typeof(System.Exception)});
            }
        }
        
        /// <summary>
        /// TraceInformation メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public static MolesDelegates.Func<System.Exception, string> TraceInformationException
        {
            [MoleMethod("TraceInformation", MoleBindingFlags.Static | MoleBindingFlags.Public)]
            set
            {
                // Same lookup as for BuildMessage, but for a public method, hence
                // SetMolePublicStatic.
                MoleRuntime.SetMolePublicStatic(value, typeof(global::ExceptionExtensions)                    , "TraceInformation", new System.Type[] {
                        typeof(System.Exception)});
            }
        }
    }
}
