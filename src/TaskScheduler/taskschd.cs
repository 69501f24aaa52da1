using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

#pragma warning disable 108, 114

namespace TaskScheduler
{

    #region Enumerations

    /// <summary>The task action type.</summary>
    /// <remarks>A task can have a maximum of 32 actions. Introduced in Windows Vista/Windows Server 2008.</remarks>
    /// <unmanaged>TASK_ACTION_TYPE</unmanaged>
    [TypeIdentifier("a6ddfda0-16b5-4dac-9e38-b22a35abfa88", "TaskScheduler._TASK_ACTION_TYPE")]
    public enum _TASK_ACTION_TYPE
    {
        /// <summary>Specifies that the action is to execute a command line command.</summary>
        TASK_ACTION_EXEC = 0,

        /// <summary>Specifies that the action fires a COM handler.</summary>
        TASK_ACTION_COM_HANDLER = 5,

        /// <summary>Reserved for future use that specifies that the action is to send an email.</summary>
        TASK_ACTION_SEND_EMAIL = 6,

        /// <summary>Reserved for future use that specifies that the action is to display a message.</summary>
        TASK_ACTION_SHOW_MESSAGE = 7
    }

    #endregion

    #region Interfaces

    #region IActionCollection

    /// <summary>
    /// Contains a collection of Action objects of type IAction each representing an action that is performed by the task. Tasks can
    /// perform a combination of actions. The action collection is bounded to a maximum of 32 actions. Not all of the 32 actions are
    /// guaranteed to run if the "Stop task if runs for X hours" setting is enabled.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("02820E19-7B98-4ED2-B2E8-FDCCCEFF619B"), TypeIdentifier]
    public interface IActionCollection : IEnumerable
    {
        /// <summary>
        /// In a ComImport interface members are called by vtable slot in declaration order, so
        /// nothing may be inserted before this method or reordered. Runtime/InternalCall means the
        /// interop layer supplies the body. TypeIdentifier makes this type equivalent to other
        /// declarations with the same GUID. The action type chooses which kind of action comes
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAction Create([In] _TASK_ACTION_TYPE Type);
    }
    #endregion

    #region IAction

    /// <summary>Provides the common properties inherited by all action objects.</summary>
    [ComImport, Guid("BAE54997-48B1-4CBE-9965-D6BE263EBEA4"), TypeIdentifier]
    public interface IAction
    {
    }
    #endregion
    #endregion
}
