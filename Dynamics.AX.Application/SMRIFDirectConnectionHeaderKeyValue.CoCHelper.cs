/*
 * Walks the delegates registered for validateWrite one step per call: validateWrite pushes 0 onto
 * this record's "validateWrite" stack and calls validateWriteNext, which runs the next delegate
 * whose registered type fits the record and, once none remain or no stack is in use, falls through
 * to validateWriteImpl.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
	public partial class SMRIFDirectConnectionHeaderKeyValue
	{
		public partial class SMRIFDirectConnectionHeaderKeyValueCoCHelper
		{
			public static System.Collections.Generic.List<SMRIFDirectConnectionHeaderKeyValue.validateWriteDelegate> validateWriteList = new System.Collections.Generic.List<SMRIFDirectConnectionHeaderKeyValue.validateWriteDelegate>(4);
			public static System.Collections.Generic.List<System.Type> validateWriteTypeList = new System.Collections.Generic.List<System.Type>(4);

			[System.Diagnostics.DebuggerHidden]
			public static bool validateWriteNext(SMRIFDirectConnectionHeaderKeyValue _instance)
			{
				System.Collections.Generic.Stack<int> stack = _instance.getCocStack("validateWrite");
				if (stack != null && SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteList != null && stack.Count != 0)
				{
					int _curIx;
					if ((_curIx = stack.Peek()) < SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteList.Count)
					{
						while (_curIx < SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteTypeList.Count)
						{
							if (_instance.GetType().Equals(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteTypeList[_curIx]) || _instance.GetType().IsSubclassOf(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteTypeList[_curIx]))
							{
								break;
							}
							_curIx++;
						}
						if (_curIx >= SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteList.Count)
						{
							stack.Pop();
							stack.Push(_curIx);
						}
						else
						{
							SMRIFDirectConnectionHeaderKeyValue.validateWriteDelegate _del = SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteList[_curIx];
							SMRIFDirectConnectionHeaderKeyValue _newArg_ = _instance;
							// The top is advanced before invoking, so a delegate that calls
							// validateWriteNext resumes at the next entry; e.g. with two entries
							// where only entry 1's type fits, top 0 skips to 1, stores 2 and
							// invokes entry 1, whose nested call sees 2, not below Count 2, and
							// reaches validateWriteImpl.
							stack.Pop();
							stack.Push(_curIx + 1);
							return _del.Invoke(_newArg_);
						}
					}
				}
				return _instance.validateWriteImpl();
			}
		}
	}
}
