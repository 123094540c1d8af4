/*
 * Runs chain-of-command wrappers for the form's init and its two outbound connection-type methods,
 * then falls through to each method's Core body. Each method has a pair of static lists read at
 * the same index: the delegate at index i applies to forms whose runtime type equals or derives
 * from the Type at index i. The form's public method pushes 0 onto a Stack<int> kept per method
 * name, calls the matching invoke method, and pops the frame afterwards. The top of that stack is
 * the next list index to try, and each invoke call either advances past one matching wrapper and
 * calls it or runs the Core method.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime;

    public partial class SMRIFGlobalParameters
    {
        public class SMRIFGlobalParametersCoCHelper
        {
            /// <summary>
            /// Static, so every form instance shares these registrations. A delegate list and its
            /// type list must be filled in step, because both are read at the same index. The
            /// capacity of 4 only sizes the first buffer.
            /// </summary>
            public static List<InitDelegate> initList = new List<InitDelegate>(4);
            public static List<Type> initTypeList = new List<Type>(4);
            public static List<SetOutboundAsyncConnectionTypeFieldsDelegate> setOutboundAsyncConnectionTypeFieldsList = new List<SetOutboundAsyncConnectionTypeFieldsDelegate>(4);
            public static List<Type> setOutboundAsyncConnectionTypeFieldsTypeList = new List<Type>(4);
            public static List<SetOutboundSyncConnectionTypeFieldsDelegate> setOutboundSyncConnectionTypeFieldsList = new List<SetOutboundSyncConnectionTypeFieldsDelegate>(4);
            public static List<Type> setOutboundSyncConnectionTypeFieldsTypeList = new List<Type>(4);

            /// <summary>
            /// Invokes COC wrappers for init event
            /// </summary>
            [DebuggerHidden]
            public static void invokeInit(SMRIFGlobalParameters instance)
            {
                // Returns the stack that init pushed its frame onto, or a new empty one if none
                // exists yet for this name.
                var indices = instance.getCallIndices("init");
                // An empty stack means no frame was pushed by init, so the wrappers are skipped
                // and initCore runs directly.
                if (indices != null && Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initList != null && indices.Count != 0)
                {
                    int current = indices.Peek();
                    // A top at or past the end of the list means every wrapper for this frame has
                    // already been tried.
                    if (current < Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initList.Count)
                    {
                        // Skips wrappers registered for unrelated types. The scan is bounded by
                        // the type list, and its result is checked against the delegate list
                        // below.
                        while (current < Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initTypeList.Count)
                        {
                            // Equals matches the exact type and IsSubclassOf matches any derived
                            // type, so a wrapper registered for a base form type also applies.
                            bool IsTypeMatching = instance.GetType().Equals(Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initTypeList[current]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initTypeList[current]);
                            if (IsTypeMatching) break;
                            current++;
                        }
                        // When nothing matched, the top is set to the end index so later calls on
                        // this frame go straight to initCore, and control falls through to
                        // initCore now.
                        if (current >= Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initList.Count)
                        {
                            indices.Pop();
                            indices.Push(current);
                        }
                        else
                        {
                            InitDelegate method = Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.initList[current];
                            SMRIFGlobalParameters methodInstance = instance;
                            {
                                // The top is replaced rather than pushed, so a later invoke on the
                                // same frame starts at the next index. Example: types [A, B], a
                                // form of type B and a top of 0. Index 0 fails, index 1 matches,
                                // the top becomes 2 and initList[1] runs. A further invoke sees 2
                                // >= 2 and calls initCore.
                                var top = indices;
                                top.Pop();
                                top.Push(current + 1);
                            }
                            method(methodInstance);
                            // This invocation does not call initCore. It runs only if a later
                            // invoke on this frame gets past the end of the list.
                            return;
                        }
                    }
                }
                // Reached when there is no frame, the frame is exhausted, or no registered type
                // matched.
                instance.initCore();
            }

            /// <summary>
            /// Invokes COC wrappers for setOutboundAsyncConnectionTypeFields event
            /// </summary>
            [DebuggerHidden]
            public static void invokeSetOutboundAsyncConnectionTypeFields(SMRIFGlobalParameters instance)
            {
                // Uses the same walk as invokeInit, but with its own stack keyed by this name and
                // its own list pair, so progress through the init wrappers does not affect it.
                var indices = instance.getCallIndices("setOutboundAsyncConnectionTypeFields");
                if (indices != null && Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsList != null && indices.Count != 0)
                {
                    int current = indices.Peek();
                    if (current < Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsList.Count)
                    {
                        while (current < Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsTypeList.Count)
                        {
                            bool IsTypeMatching = instance.GetType().Equals(Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsTypeList[current]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsTypeList[current]);
                            if (IsTypeMatching) break;
                            current++;
                        }
                        if (current >= Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsList.Count)
                        {
                            indices.Pop();
                            indices.Push(current);
                        }
                        else
                        {
                            SetOutboundAsyncConnectionTypeFieldsDelegate method = Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsList[current];
                            SMRIFGlobalParameters methodInstance = instance;
                            {
                                var top = indices;
                                top.Pop();
                                top.Push(current + 1);
                            }
                            method(methodInstance);
                            return;
                        }
                    }
                }
                // The Core body shows or hides four async connection fields according to
                // OutAsyncConnectionType.
                instance.setOutboundAsyncConnectionTypeFieldsCore();
            }

            /// <summary>
            /// Invokes COC wrappers for setOutboundSyncConnectionTypeFields event
            /// </summary>
            [DebuggerHidden]
            public static void invokeSetOutboundSyncConnectionTypeFields(SMRIFGlobalParameters instance)
            {
                // Uses the same walk again for the sync method, with a separate stack and list
                // pair.
                var indices = instance.getCallIndices("setOutboundSyncConnectionTypeFields");
                if (indices != null && Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsList != null && indices.Count != 0)
                {
                    int current = indices.Peek();
                    if (current < Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsList.Count)
                    {
                        while (current < Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsTypeList.Count)
                        {
                            bool IsTypeMatching = instance.GetType().Equals(Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsTypeList[current]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsTypeList[current]);
                            if (IsTypeMatching) break;
                            current++;
                        }
                        if (current >= Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsList.Count)
                        {
                            indices.Pop();
                            indices.Push(current);
                        }
                        else
                        {
                            SetOutboundSyncConnectionTypeFieldsDelegate method = Dynamics.AX.Application.Forms.SMRIFGlobalParameters.SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsList[current];
                            SMRIFGlobalParameters methodInstance = instance;
                            {
                                var top = indices;
                                top.Pop();
                                top.Push(current + 1);
                            }
                            method(methodInstance);
                            return;
                        }
                    }
                }
                // The Core body toggles four sync connection fields according to
                // OutSyncConnectionType.
                instance.setOutboundSyncConnectionTypeFieldsCore();
            }
        }

        /// <summary>
        /// The wrapper signature is the same for all three chains: each wrapper receives the form
        /// instance and returns nothing.
        /// </summary>
        public delegate void InitDelegate(SMRIFGlobalParameters p0);

        public delegate void SetOutboundAsyncConnectionTypeFieldsDelegate(SMRIFGlobalParameters p0);

        public delegate void SetOutboundSyncConnectionTypeFieldsDelegate(SMRIFGlobalParameters p0);
    }
}
