/*
 * Keeps the call-order state that lets a list of registered delegates for initFromCommon and find
 * run one after another before the core method runs. Instance calls keep one stack of indexes per
 * method name in __CoCOrderByMethod, while the static find keeps a single stack in the session
 * store under a key built from the type handle and 1. Each next method peeks the top index, moves
 * it forward and calls that delegate. Once the index runs past the list, it calls the Core method
 * instead. Callers must push 0 before the first next call and pop afterwards.
 */
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application;

public partial class SMRIFOutboundEntityQueue
{
	/// <summary>
	/// Creates the dictionary on first use and returns the same stack for a name on every call, so
	/// the level pushed by initFromCommon is the one nextInitFromCommon reads.
	/// </summary>
	private System.Collections.Generic.Stack<int> __CoCOrder(string functionName)
	{
		if (__CoCOrderByMethod == null)
		{
			__CoCOrderByMethod = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
		}
		System.Collections.Generic.Stack<int> stackInstance;
		if (__CoCOrderByMethod.TryGetValue(functionName, out stackInstance))
		{
			return stackInstance;
		}
		stackInstance = new System.Collections.Generic.Stack<int>();
		__CoCOrderByMethod.Add(functionName, stackInstance);
		return stackInstance;
	}

	/// <summary>
	/// Dropping the entry means the next outermost call gets a fresh stack.
	/// </summary>
	private void __RemoveCoCCallOrder(string functionName)
	{
		__CoCOrderByMethod.Remove(functionName);
	}

	public static System.Collections.Generic.Stack<int> __CoCOrder()
	{
		object instance = XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOutboundEntityQueue).TypeHandle.Value, 1));
		return (System.Collections.Generic.Stack<int>)instance;
	}

	public static void __SetCoCOrder(System.Collections.Generic.Stack<int> coCOrder)
	{
		XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOutboundEntityQueue).TypeHandle.Value, 1), coCOrder);
	}

	public class SMRIFOutboundEntityQueueCoCHelper
	{
		public static System.Collections.Generic.List<initFromCommonDelegate> initFromCommonList = new System.Collections.Generic.List<initFromCommonDelegate>(4);
		public static System.Collections.Generic.List<System.Type> initFromCommonTypeList = new System.Collections.Generic.List<System.Type>(4);
		[System.Diagnostics.DebuggerHidden]
		public static void nextInitFromCommon(SMRIFOutboundEntityQueue instance, Common arg0)
		{
			System.Collections.Generic.Stack<int> coCOrder = instance.__CoCOrder("initFromCommon");
			if (coCOrder != null && initFromCommonList != null && coCOrder.Count != 0)
			{
				int num = coCOrder.Peek();
				if (num < initFromCommonList.Count)
				{
					// Skips delegates whose registered type is neither the instance's type nor a
					// base of it. For example, with a top index of 0, a type list of [A, B] and an
					// instance of B, num ends at 1.
					for (; num < initFromCommonTypeList.Count && !(instance.GetType().Equals(initFromCommonTypeList[num])) && !(instance.GetType().IsSubclassOf(initFromCommonTypeList[num])); num++);
					if (num < initFromCommonList.Count)
					{
						// Storing num + 1 before the call means a nested next call from inside the
						// delegate resumes at the following entry.
						coCOrder.Pop();
						coCOrder.Push(num + 1);
						initFromCommonList[num](instance, arg0);
						return;
					}
					// When no matching delegate is left, the advanced position is stored, so later
					// next calls at this level fall through to initFromCommonCore.
					coCOrder.Pop();
					coCOrder.Push(num);
				}
			}
			instance.initFromCommonCore(arg0);
		}
		public static System.Collections.Generic.List<findDelegate> findList = new System.Collections.Generic.List<findDelegate>(4);
		[System.Diagnostics.DebuggerHidden]
		public static SMRIFOutboundEntityQueue nextFind(SMRIFOutboundEntityQueue instance, SMRIFMessageTypes arg0, int arg1, long arg2, string arg3, bool arg4, bool _isForUpdateDefault)
		{
			System.Collections.Generic.Stack<int> coCOrder = SMRIFOutboundEntityQueue.__CoCOrder();
			if (coCOrder != null && findList != null && coCOrder.Count != 0)
			{
				int num = coCOrder.Peek();
				if (num < findList.Count)
				{
					findDelegate method = findList[num];
					coCOrder.Pop();
					coCOrder.Push(num + 1);
					return method(arg0, arg1, arg2, arg3, arg4);
				}
			}
			return SMRIFOutboundEntityQueue.findCore(arg0, arg1, arg2, arg3, arg4, _isForUpdateDefault);
		}
	}

	public delegate SMRIFOutboundEntityQueue findDelegate(SMRIFMessageTypes p0, int p1, long p2, string p3, bool p4);
	public delegate void initFromCommonDelegate(SMRIFOutboundEntityQueue p0, Common p1);
}
