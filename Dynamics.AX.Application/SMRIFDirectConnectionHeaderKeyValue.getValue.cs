/*
 * Lets registered delegates wrap getValue, and shows the record's fields in the debugger.
 * getValueNext walks getValueList using the record's "getValue" stack, whose top is the next index
 * to try. The walk ends in getValueImpl, which returns HeaderValue for static headers, "enum
 * name.symbol" of the message type for the MessageType dynamic type, and an empty string
 * otherwise. The nested proxy is the one named by the table's debugger attribute; it reads and
 * writes fields by name.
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
			/// <summary>
			/// A delegate here is used only when the type at the same index in getValueTypeList
			/// fits the record.
			/// </summary>
			public static System.Collections.Generic.List<SMRIFDirectConnectionHeaderKeyValue.getValueDelegate> getValueList = new System.Collections.Generic.List<SMRIFDirectConnectionHeaderKeyValue.getValueDelegate>(4);
			public static System.Collections.Generic.List<System.Type> getValueTypeList = new System.Collections.Generic.List<System.Type>(4);

			[System.Diagnostics.DebuggerHidden]
			public static string getValueNext(SMRIFDirectConnectionHeaderKeyValue _instance, SMRIFMessage _message)
			{
				System.Collections.Generic.Stack<int> stack = _instance.getCocStack("getValue");
				if (stack != null && SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueList != null && stack.Count != 0)
				{
					int _curIx;
					if ((_curIx = stack.Peek()) < SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueList.Count)
					{
						// Skips entries whose type is neither the record's runtime type nor a base
						// of it, so a delegate registered for a derived table never runs for a
						// plain record.
						while (_curIx < SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueTypeList.Count)
						{
							if (_instance.GetType().Equals(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueTypeList[_curIx]) || _instance.GetType().IsSubclassOf(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueTypeList[_curIx]))
							{
								break;
							}
							_curIx++;
						}
						if (_curIx >= SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueList.Count)
						{
							stack.Pop();
							// No fitting entry remains: the top keeps the index past the end, so a
							// later getValueNext call on this stack also goes straight to
							// getValueImpl.
							stack.Push(_curIx);
						}
						else
						{
							SMRIFDirectConnectionHeaderKeyValue.getValueDelegate _del = SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueList[_curIx];
							SMRIFDirectConnectionHeaderKeyValue _newArg_ = _instance;
							// _message is passed through unchanged to each delegate and to
							// getValueImpl.
							SMRIFMessage _newArg_2 = _message;
							stack.Pop();
							stack.Push(_curIx + 1);
							return _del.Invoke(_newArg_, _newArg_2);
						}
					}
				}
				return _instance.getValueImpl(_message);
			}
		}

		public class SMRIFDirectConnectionHeaderKeyValueDebuggerProxy
		{
			private SMRIFDirectConnectionHeaderKeyValue debuggedObject;
			public SMRIFDirectConnectionHeaderKeyValueDebuggerProxy(SMRIFDirectConnectionHeaderKeyValue debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}
			public System.Nullable<SMRIFProcessTypes> ProcessTypeFilter
			{
				get
				{
					object v;
					v = debuggedObject.GetDebuggerDisplay("ProcessTypeFilter");
					System.Nullable<SMRIFProcessTypes> v_tmp;
					System.Nullable<SMRIFProcessTypes> nullable;
					// A null display value gives an empty nullable rather than failing the (int)
					// cast; otherwise the stored integer is cast to the enum.
					if (v != null)
					{
						nullable = new System.Nullable<SMRIFProcessTypes>((SMRIFProcessTypes)(int) v);
					}
					else
					{
						nullable = new System.Nullable<SMRIFProcessTypes>();
					}

					v_tmp = nullable;
					return v_tmp;
				}
				set
				{
					// Edits made in the debugger are written back by field name through
					// SetNullableFieldValue.
					debuggedObject.SetNullableFieldValue("ProcessTypeFilter", value);
				}
			}
			public string HeaderKey
			{
				get
				{
					// Text fields are cast directly, so a null display value shows as null.
					return (string) debuggedObject.GetDebuggerDisplay("HeaderKey");
				}
				set
				{
					debuggedObject.SetNullableFieldValue("HeaderKey", value);
				}
			}
			public System.Nullable<SMRIFDirectConnectionHeaderValueTypes> HeaderValueType
			{
				get
				{
					object v;
					v = debuggedObject.GetDebuggerDisplay("HeaderValueType");
					System.Nullable<SMRIFDirectConnectionHeaderValueTypes> v_tmp;
					System.Nullable<SMRIFDirectConnectionHeaderValueTypes> nullable;
					if (v != null)
					{
						nullable = new System.Nullable<SMRIFDirectConnectionHeaderValueTypes>((SMRIFDirectConnectionHeaderValueTypes)(int) v);
					}
					else
					{
						nullable = new System.Nullable<SMRIFDirectConnectionHeaderValueTypes>();
					}

					v_tmp = nullable;
					return v_tmp;
				}
				set
				{
					debuggedObject.SetNullableFieldValue("HeaderValueType", value);
				}
			}
			public string HeaderValue
			{
				get
				{
					return (string) debuggedObject.GetDebuggerDisplay("HeaderValue");
				}
				set
				{
					debuggedObject.SetNullableFieldValue("HeaderValue", value);
				}
			}
			public System.Nullable<SMRIFDirectConnectionHeaderDynamicValueTypes> HeaderDynamicValueType
			{
				get
				{
					object v;
					v = debuggedObject.GetDebuggerDisplay("HeaderDynamicValueType");
					System.Nullable<SMRIFDirectConnectionHeaderDynamicValueTypes> v_tmp;
					System.Nullable<SMRIFDirectConnectionHeaderDynamicValueTypes> nullable;
					if (v != null)
					{
						nullable = new System.Nullable<SMRIFDirectConnectionHeaderDynamicValueTypes>((SMRIFDirectConnectionHeaderDynamicValueTypes)(int) v);
					}
					else
					{
						nullable = new System.Nullable<SMRIFDirectConnectionHeaderDynamicValueTypes>();
					}

					v_tmp = nullable;
					return v_tmp;
				}
				set
				{
					debuggedObject.SetNullableFieldValue("HeaderDynamicValueType", value);
				}
			}
			public object Base_Fields
			{
				get
				{
					TableSystemFields object_tmp;
					// A new TableSystemFields wrapper around the record is built on every read;
					// Extension_Fields below does the same with TableExtensionFields.
					object_tmp = new TableSystemFields(debuggedObject);
					return object_tmp;
				}
			}
			public object Extension_Fields
			{
				get
				{
					TableExtensionFields object_tmp;
					object_tmp = new TableExtensionFields(debuggedObject);
					return object_tmp;
				}
			}
		}
	}
}
