/*
 * Declares the creatable COM coclass for the text-to-speech object as a class whose bodies the
 * runtime supplies. Every method is extern with InternalCall and MethodCodeType.Runtime, so the
 * CLR forwards each call to the underlying COM object by its DispId instead of running managed
 * code. The class implements NChantTTS, INChantTTS and _INChantTTSEvents_Event.
 * ComSourceInterfaces names _INChantTTSEvents as its outgoing interface, so subscribing to
 * ClientHasEvent connects a sink to the object. Arguments and results cross the boundary through
 * standard COM marshaling: BSTRs for strings, VARIANTs for object parameters marked Struct, and
 * 32-bit ints for window handles.
 */
namespace NSpeechKitLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no automatic class interface, so COM sees only the listed
    /// interfaces; FCanCreate together with ComImport and the Guid lets new NChantTTSClass()
    /// activate the COM object by that class GUID.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("NSpeechKitLib._INChantTTSEvents\0\0")]
    [Guid("6F28F958-1033-4C9E-AFA3-FFD0FAE378D1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NChantTTSClass : NChantTTS, _INChantTTSEvents_Event, INChantTTS
	{
        /// <summary>
        /// The runtime supplies this body and routes it to the COM object; the same MethodImpl
        /// pattern holds for every member below, and DispIds 1 to 36 must match the COM type
        /// library. IUnknown marshaling passes the object's IUnknown pointer, as DisconnectCall
        /// does too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void AnswerCall([In(), MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);
        
        /// <summary>
        /// Omitted trailing arguments default to CRFNone and zeros. Both window handles are passed
        /// as 32-bit int values under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern int DefineResource([In()] ChantSpeechResource eChantSpeechResource, [In(), MarshalAs(UnmanagedType.BStr)] string bszDescriptor, [In()] ChantResourceFunction eChantResourceFunctionNext = NSpeechKitLib.ChantResourceFunction.CRFNone, [In(), ComAliasName("stdole.OLE_HANDLE")] int hWndCtrl = 0, [In(), ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In()] int nOption = 0, [In()] int nResourceID = 0);
        
        /// <summary>
        /// This and EnableResource, InvokeResource, IsResourceEnabled, RemoveResource and
        /// RetainResource all address a resource by the pair of resource kind and nResourceID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void DisableResource([In()] ChantSpeechResource eChantSpeechResource, [In()] int nResourceID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void DisconnectCall([In(), MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void EnableResource([In()] ChantSpeechResource eChantSpeechResource, [In()] int nResourceID);
        
        /// <summary>
        /// Optional with DefaultParameterValue("") means callers that omit bszName or
        /// bszDescription pass empty strings, and nOptions defaults to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void ExportResource([In()] ChantSpeechResource eChantSpeechResource, [In(), MarshalAs(UnmanagedType.BStr)] string bszFileName, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bszName, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bszDescription, [In()] int nOptions = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern int GetNumberProperty([In()] ChantNumberProperty eChantNumberProperty);
        
        /// <summary>
        /// The same ChantResourceNumberProperty enum is read through three getters that differ only
        /// in return type: byte[] here, ulong and int below. nIndex2 defaults to 0 in each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern byte[] GetResourceByteArrayProperty([In()] ChantResourceNumberProperty eChantResourceNumberProperty, [In()] int nIndex1, [In()] int nIndex2 = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern int GetResourceCount([In()] ChantSpeechResource eChantSpeechResource, [In()] int nIndex = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern ulong GetResourceLargeNumberProperty([In()] ChantResourceNumberProperty eChantResourceNumberProperty, [In()] int nIndex1, [In()] int nIndex2 = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern int GetResourceNumberProperty([In()] ChantResourceNumberProperty eChantResourceNumberProperty, [In()] int nIndex1, [In()] int nIndex2 = 0);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler then frees the
        /// native BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetResourceStringProperty([In()] ChantResourceStringProperty eChantResourceStringProperty, [In()] int nIndex1, [In()] int nIndex2 = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringProperty([In()] ChantStringProperty eChantStringProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void ImportResource([In()] ChantSpeechResource eChantSpeechResource, [In(), MarshalAs(UnmanagedType.BStr)] string bszFileName, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bszName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void InvokeResource([In()] ChantSpeechResource eChantSpeechResource, [In()] int nResourceID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern bool IsResourceEnabled([In()] ChantSpeechResource eChantSpeechResource, [In()] int nResourceID);
        
        /// <summary>
        /// eConstant is a plain int rather than a typed enum, so callers cast their enum value to
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern bool IsSupported([In()] ChantEnumeration eChantEnumeration, [In()] int eConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void PausePlayback();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void PostVirtualKeyEvent([In()] int nVKey, [In()] int nAVKey);
        
        /// <summary>
        /// xPos, yPos and nOption default to 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void PostVirtualMouseEvent([In()] ChantResourceFunction eChantResourceFunction, [In()] int xPos = 0, [In()] int yPos = 0, [In()] int nOption = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void RegisterCallback([In()] ChantCallback eChantCallback);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern void RemoveResource([In()] ChantSpeechResource eChantSpeechResource, [In()] int nResourceID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern void ResumePlayback();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        public virtual extern int RetainResource([In()] ChantSpeechResource eChantSpeechResource, [In()] int nResourceID);
        
        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) sends the object as a VARIANT whose variant type comes
        /// from the object's runtime type; wParam and lParam default to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        public virtual extern void SetCallbackFunction([In(), MarshalAs(UnmanagedType.Struct)] object vCallback, [In()] int wParam = 0, [In()] int lParam = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern void SetMuteOn([In()] bool bMuteOn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void SetNumberProperty([In()] ChantNumberProperty eChantNumberProperty, [In()] int nVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        public virtual extern void SetStringProperty([In()] ChantStringProperty eChantStringProperty, [In(), MarshalAs(UnmanagedType.BStr)] string bszVal);
        
        /// <summary>
        /// Optional with DefaultParameterValue(0) acts, for C# callers, like the = 0 defaults used
        /// on other methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        public virtual extern void SetWindowMessage([In(), ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In()] int Msg, [In(), Optional(), DefaultParameterValue(0)] int wParam, [In(), Optional(), DefaultParameterValue(0)] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        public virtual extern void ShowDialog([In()] ChantDialog eChantDialog, [In(), ComAliasName("stdole.OLE_HANDLE"), Optional(), DefaultParameterValue(0)] int hWndOwner, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bszTitle, [In(), Optional(), DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bszOptions);

        /// <summary>
        /// Both playback objects travel as VARIANTs. Omitted arguments give size 0, CPOText,
        /// CAFDefault for both formats, CPRMultiMedia and CPSAsynchronous. vPlaybackResult is
        /// Optional with no default value, so a C# caller that omits it passes Type.Missing, which
        /// reaches COM as a missing-parameter VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern void StartPlayback([In(), MarshalAs(UnmanagedType.Struct)] object vPlayback, [In(), Optional(), DefaultParameterValue(0)] int nPlaybackSize, [In(), Optional(), DefaultParameterValue(ChantPlaybackObject.CPOText)] ChantPlaybackObject eChantPlaybackObject, [In(), Optional(), DefaultParameterValue(ChantAudioFormat.CAFDefault)] ChantAudioFormat eChantAudioFormat, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object vPlaybackResult, [In(), Optional(), DefaultParameterValue(ChantPlaybackResult.CPRMultiMedia)] ChantPlaybackResult eChantPlaybackResult, [In(), Optional(), DefaultParameterValue(ChantAudioFormat.CAFDefault)] ChantAudioFormat ePlaybackResultChantAudioFormat, [In(), Optional(), DefaultParameterValue(ChantPlaybackStyle.CPSAsynchronous)] ChantPlaybackStyle eChantPlaybackStyle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        public virtual extern void StopPlayback();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern void UnregisterCallback([In()] ChantCallback eChantCallback);
        
        /// <summary>
        /// Both arguments default to 1; the result comes back as an unsigned 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern uint SkipPlayback([In()] int nSkipType = 1, [In()] int nVal = 1);
        
        /// <summary>
        /// The returned COM interface pointer is wrapped in a runtime callable wrapper typed as
        /// NChantTTS.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NChantTTS GetChantTTS();
        
        /// <summary>
        /// Same parameter shape and defaults as SetWindowMessage, with the handle again passed as a
        /// 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        public virtual extern void WindowProc([In(), ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In()] int Msg, [In(), Optional(), DefaultParameterValue(0)] int wParam, [In(), Optional(), DefaultParameterValue(0)] int lParam);

        /// <summary>
        /// The event of _INChantTTSEvents_Event, connected through the provider that
        /// ComEventInterface names on that interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _INChantTTSEvents_ClientHasEventEventHandler ClientHasEvent;
	}
}
