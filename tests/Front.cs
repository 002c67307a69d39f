using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace FenneLin.Ctp.CtpProxy.Tests
{
    /// <summary>
    /// Plays the broker's front in the tests: finds the native API an adapter made, and delivers
    /// callbacks to its registered spi as the native API's thread would.
    /// </summary>
    internal static unsafe class Front
    {
        private static int flows;

        /// <summary>A flow path no other adapter in this run uses.</summary>
        internal static string NewFlow() => "flow" + System.Threading.Interlocked.Increment(ref flows) + "/";

        internal static Native.CMdSpi* MdSpi(string flow) => CThostFtdcMdApi.Find(flow)->Spi;

        internal static Native.CTraderSpi* TraderSpi(string flow) => CThostFtdcTraderApi.Find(flow)->Spi;

        internal static IntPtr MdSpiAt(string flow) => (IntPtr)MdSpi(flow);

        internal static IntPtr TraderSpiAt(string flow) => (IntPtr)TraderSpi(flow);

        internal static void Put(sbyte* field, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                field[i] = (sbyte)text[i];
            }
            field[text.Length] = 0;
        }

        internal static CThostFtdcRspInfoField RspInfo(int errorId, string errorMsg)
        {
            CThostFtdcRspInfoField info = default;
            info.ErrorID = errorId;
            Put(info.ErrorMsg, errorMsg);
            return info;
        }

        /// <summary>A handler of the delegate type that records each call's arguments.</summary>
        internal static Delegate Recorder(Type delegateType, List<object[]> calls)
        {
            ParameterExpression[] ps = delegateType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression args = Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))));
            return Expression.Lambda(delegateType, Expression.Call(Expression.Constant(calls), typeof(List<object[]>).GetMethod("Add"), args), ps).Compile();
        }

        /// <summary>
        /// Calls a spi method on the spi at self; pointer arguments are passed as IntPtr.
        /// </summary>
        internal static void Deliver(MethodInfo method, IntPtr self, object[] args)
        {
            ParameterInfo[] ps = method.GetParameters();
            var call = new DynamicMethod("deliver", typeof(void), new[] { typeof(IntPtr), typeof(object[]) }, typeof(Front).Module, true);
            ILGenerator il = call.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            for (int i = 0; i < ps.Length; i++)
            {
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldelem_Ref);
                il.Emit(OpCodes.Unbox_Any, ps[i].ParameterType.IsPointer ? typeof(IntPtr) : ps[i].ParameterType);
            }
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            call.Invoke(null, new object[] { self, args });
        }
    }
}
