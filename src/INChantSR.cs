/*
 * Declares the managed view of a native COM object's dual interface so .NET code can call it
 * through the runtime's COM interop; no logic runs here, and every call is forwarded to the native
 * object. Each member reaches its native method in two ways: by its position in the declaration
 * (vtable slot) for early-bound calls, and by its DispId for IDispatch callers. The attributes fix
 * how each argument and result crosses the boundary: strings as BSTR, object as VARIANT or
 * IUnknown, enums as their integer values, window handles as 32-bit integers. NChantSR joins these
 * methods with an event interface and, through CoClass, lets callers create the object with new.
 */
namespace NSpeechKitLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// COM interop declaration of the engine's dual interface; the Guid must match the registered
    /// interface ID or QueryInterface fails. TypeLibType is the flag set the type library reports
    /// for it (dual, dispatchable, restricted, not extensible).
    /// </summary>
    [Guid("70F4434F-11C7-4C75-96DF-61A2A7F4BE75")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface INChantSR {
        /// <summary>
        /// Declaration order matters: an early-bound call uses the vtable slot that matches the
        /// member's position, so inserting, removing or reordering members sends calls to the wrong
        /// native method. InternalCall together with ComImport means there is no managed body.
        /// Because no member uses PreserveSig, a failing HRESULT surfaces as an exception and a
        /// [retval] result becomes the C# return value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddResource(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] int nResourceID, 
            [In] [MarshalAs(UnmanagedType.BStr)] string bszResource);
        
        /// <summary>
        /// The argument is passed as a bare IUnknown pointer: a COM wrapper passes its underlying
        /// pointer, and any other managed object is exposed through a COM-callable wrapper.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AnswerCall(
            [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);

        /// <summary>
        /// C# fills omitted arguments with these defaults at the call site, so changing a default
        /// here only affects callers after they are recompiled. An ID without [In] still passes by
        /// value exactly like the others.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CorrectWords(
            int nResourceID, 
            [In] int nAlternate = 0, 
            [In] [MarshalAs(UnmanagedType.BStr)] string bszCorrectWords = "", 
            [In] int nOptions = 0);

        /// <summary>
        /// vDescriptor becomes a VARIANT whose type follows the object's runtime type; for example,
        /// a string becomes VT_BSTR and an int becomes VT_I4. The int result is the method's
        /// [retval], not its HRESULT.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DefineResource(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] [MarshalAs(UnmanagedType.Struct)] object vDescriptor, 
            [In] ChantResourceFunction eChantResourceFunction = ChantResourceFunction.CRFNone, 
            [In] [ComAliasName("stdole.OLE_HANDLE")] int hWndCtrl = 0, 
            [In] [ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, 
            [In] int nOption = 0, 
            [In] int nResourceID = 0);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableResource(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] int nResourceID);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableRule(
            [In] [MarshalAs(UnmanagedType.BStr)] string bszRule, 
            [In] int nResourceID);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectCall(
            [In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableResource(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] int nResourceID);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableResourceExclusive(
            [In] ChantSpeechResource eChantSpeechResource, 
            int nResourceID);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableRule(
            [In] [MarshalAs(UnmanagedType.BStr)] string bszRule,
            [In] int nResourceID);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportResource(
            [In] ChantSpeechResource eChantSpeechResource,
            [In] [MarshalAs(UnmanagedType.BStr)] string bszFileName,
            [In] [MarshalAs(UnmanagedType.BStr)] string bszName = "",
            [In] [MarshalAs(UnmanagedType.BStr)] string bszDescription = "",
            [In] int nOptions = 0);

        /// <summary>
        /// Enum arguments cross as their underlying integer, so any value of the enum's type, named
        /// or not, is passed through unchanged.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumberProperty(
            [In] ChantNumberProperty eChantNumberProperty);

        /// <summary>
        /// Arrays in COM interfaces marshal as SAFEARRAY by default; the returned bytes are copied
        /// into a new managed array.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] GetResourceByteArrayProperty(
            [In] ChantResourceNumberProperty eChantResourceNumberProperty,
            [In] int nIndex1,
            [In] int nIndex2 = 0,
            [In] int nIndex3 = 0);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetResourceCount(
            [In] ChantSpeechResource eChantSpeechResource,
            [In] int nIndex1 = 0,
            [In] int nIndex2 = 0);

        /// <summary>
        /// Declared as an unsigned 64-bit result, so values beyond int range come back intact,
        /// unlike GetResourceNumberProperty.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong GetResourceLargeNumberProperty(
            [In] ChantResourceNumberProperty eChantResourceNumberProperty,
            [In] int nIndex1,
            [In] int nIndex2 = 0,
            [In] int nIndex3 = 0);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetResourceNumberProperty(
            [In] ChantResourceNumberProperty eChantResourceNumberProperty,
            [In] int nIndex1,
            [In] int nIndex2 = 0,
            [In] int nIndex3 = 0);

        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaller frees the native
        /// copy.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetResourceStringProperty(
            [In] ChantResourceStringProperty eChantResourceStringProperty,
            [In] int nIndex1,
            [In] int nIndex2 = 0,
            [In] int nIndex3 = 0);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringProperty(
            [In] ChantStringProperty eChantStringProperty);

        /// <summary>
        /// The native integer is cast to the enum, so an undefined value arrives as a numeric enum
        /// value instead of raising an error.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ChantSpeechResource GetVocabType(
            [In] int nResourceID);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportResource(
            [In] ChantSpeechResource eChantSpeechResource,
            [In] [MarshalAs(UnmanagedType.BStr)] string bszFileName,
            [In] [MarshalAs(UnmanagedType.BStr)] string bszName = "");
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvokeResource(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] int nResourceID);
        
        /// <summary>
        /// A bool return in a COM interface marshals as VARIANT_BOOL by default, where 0 is false
        /// and nonzero is true.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsResourceEnabled(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] int nResourceID);
        
        /// <summary>
        /// eConstant is a plain int rather than a typed enum, so constants from any enumeration are
        /// cast to int before the call; for example, (int)ChantAudioFormat.CAFDefault.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSupported(
            [In] ChantEnumeration eChantEnumeration, 
            [In] int eConstant);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PauseRecording();
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PlaybackWords(int nResourceID);
        
        /// <summary>
        /// OLE_HANDLE is only a type-library alias recorded by ComAliasName; the handle and message
        /// values cross as 32-bit ints.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostMessage(
            [In] [ComAliasName("stdole.OLE_HANDLE")] int hWnd, 
            [In] int Msg, 
            [In] int wParam = 0, 
            [In] int lParam = 0);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostVirtualKeyEvent(
            [In] int nVKey, 
            [In] int nAVKey);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostVirtualMouseEvent(
            [In] ChantResourceFunction eChantResourceFunction, 
            [In] int xPos = 0, 
            [In] int yPos = 0, 
            [In] int nOption = 0);
        
        /// <summary>
        /// The callback selector is an enum and crosses as its integer value, just as it does in
        /// UnregisterCallback.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterCallback(
            [In] ChantCallback eChantCallback);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveResource(
            [In] ChantSpeechResource eChantSpeechResource,
            [In] int nResourceID,
            [In] [MarshalAs(UnmanagedType.BStr)] string bszResource = "");

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResumeRecording();
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int RetainResource(
            [In] ChantSpeechResource eChantSpeechResource, 
            [In] int nResourceID);
        
        /// <summary>
        /// vCallback is wrapped in a VARIANT according to its runtime type, the same as vDescriptor
        /// in DefineResource; wParam and lParam pass as plain ints.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCallbackFunction(
            [In] [MarshalAs(UnmanagedType.Struct)] object vCallback, 
            [In] int wParam = 0, 
            [In] int lParam = 0);
        
        /// <summary>
        /// A bool parameter marshals as VARIANT_BOOL by default, so true is sent as -1 and false as
        /// 0.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMicOn([In] bool bMicOn);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNumberProperty(
            [In] ChantNumberProperty eChantNumberProperty, 
            [In] int nVal);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStringProperty(
            [In] ChantStringProperty eChantStringProperty, 
            [In] [MarshalAs(UnmanagedType.BStr)] string bszVal);
        
        /// <summary>
        /// The handle, message and parameter values follow the same int marshalling as PostMessage
        /// and WindowProc.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetWindowMessage(
            [In] [ComAliasName("stdole.OLE_HANDLE")] int hWnd, 
            [In] int Msg, 
            [In] int wParam = 0, 
            [In] int lParam = 0);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDialog(
            [In] ChantDialog eChantDialog, 
            [In] [ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, 
            [In] [MarshalAs(UnmanagedType.BStr)] string bszTitle = "", 
            [In] [MarshalAs(UnmanagedType.BStr)] string bszOptions = "");


        /// <summary>
        /// Every parameter is optional. The [Optional] and DefaultParameterValue pairs serve as
        /// defaults in the same way as the C# "= value" forms. vRecording and vRecordingResult have
        /// no default, so when they are omitted in a call to this COM interface, C# passes
        /// Type.Missing, which reaches the native side as a missing-argument VARIANT rather than an
        /// empty one.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecording(
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object vRecording, 
            [Optional] [In] [DefaultParameterValue(0)] int nRecordingSize, 
            [Optional] [In] [DefaultParameterValue(ChantRecordingObject.CROMultiMedia)] ChantRecordingObject eChantRecordingObject, 
            [Optional] [In] [DefaultParameterValue(ChantAudioFormat.CAFDefault)] ChantAudioFormat eChantAudioFormat, 
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object vRecordingResult, 
            [In] ChantRecordingResult eChantRecordingResult = ChantRecordingResult.CRRText, 
            [In] ChantAudioFormat eChantAudioFormatRecordingResult = ChantAudioFormat.CAFDefault, 
            [In] ChantRecordingStyle eChantRecordingStyle = ChantRecordingStyle.CRSAsynchronous);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecording();

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterCallback(
            [In] ChantCallback eChantCallback);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsRuleEnabled(
            [In] [MarshalAs(UnmanagedType.BStr)] string bszRule, 
            [In] int nResourceID);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper typed as
        /// NChantSR, which gives the caller the coclass view with its events.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NChantSR GetChantSR();

        /// <summary>
        /// The message arguments keep the same int marshalling as PostMessage, so a caller passes
        /// the window procedure's values as 32-bit integers.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WindowProc(
            [In] [ComAliasName("stdole.OLE_HANDLE")] int hWnd, 
            [In] int Msg, 
            [In] int wParam = 0, 
            [In] int lParam = 0);
    }

    /// <summary>
    /// Coclass interface of NChantSRClass: it carries the Guid of the default interface, and
    /// CoClass makes "new NChantSR()" create an NChantSRClass.
    /// </summary>
    [Guid("70F4434F-11C7-4C75-96DF-61A2A7F4BE75")]
    [ComImport()]
    [CoClass(typeof(NChantSRClass))]
    public interface NChantSR : INChantSR, _INChantSREvents_Event {
    }
}
