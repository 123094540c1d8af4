/*
 * Walks the delegates registered for validateHeaderValueType and ends in
 * validateHeaderValueTypeImpl. That method fails a Dynamic header that has a HeaderValue, and a
 * Static header whose HeaderDynamicValueType is not None. validateWriteImpl calls
 * validateHeaderValueType before combining its result with the base validation result. The check
 * therefore runs, and can report its failure, even when base validation has already failed.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
namespace Dynamics.AX.Application
{
	public partial class SMRIFDirectConnectionHeaderKeyValue
	{
		public partial class SMRIFDirectConnectionHeaderKeyValueCoCHelper
		{
			public static System.Collections.Generic.List<SMRIFDirectConnectionHeaderKeyValue.validateHeaderValueTypeDelegate> validateHeaderValueTypeList = new System.Collections.Generic.List<SMRIFDirectConnectionHeaderKeyValue.validateHeaderValueTypeDelegate>(4);
			public static System.Collections.Generic.List<System.Type> validateHeaderValueTypeTypeList = new System.Collections.Generic.List<System.Type>(4);

			[System.Diagnostics.DebuggerHidden]
			public static bool validateHeaderValueTypeNext(SMRIFDirectConnectionHeaderKeyValue _instance)
			{
				// The stack is keyed by method name on the record, so this walk keeps its own
				// position apart from the validateWrite walk that calls it.
				System.Collections.Generic.Stack<int> stack = _instance.getCocStack("validateHeaderValueType");
				if (stack != null && SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeList != null && stack.Count != 0)
				{
					int _curIx;
					if ((_curIx = stack.Peek()) < SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeList.Count)
					{
						while (_curIx < SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeTypeList.Count)
						{
							if (_instance.GetType().Equals(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeTypeList[_curIx]) || _instance.GetType().IsSubclassOf(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeTypeList[_curIx]))
							{
								break;
							}
							_curIx++;
						}
						if (_curIx >= SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeList.Count)
						{
							stack.Pop();
							stack.Push(_curIx);
						}
						else
						{
							SMRIFDirectConnectionHeaderKeyValue.validateHeaderValueTypeDelegate _del = SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeList[_curIx];
							SMRIFDirectConnectionHeaderKeyValue _newArg_ = _instance;
							stack.Pop();
							stack.Push(_curIx + 1);
							// The delegate's result is returned as is; any call it makes back into
							// validateHeaderValueTypeNext continues from the index stored just
							// above.
							return _del.Invoke(_newArg_);
						}
					}
				}
				return _instance.validateHeaderValueTypeImpl();
			}
		}
	}
}
