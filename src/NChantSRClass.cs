/*
 * Exposes a creatable COM class to .NET: constructing it with new asks COM to create the object
 * registered under the class GUID. Each extern method has no managed body; the runtime supplies it
 * and forwards the call to the matching member of the COM interfaces the class lists. Strings
 * cross as BSTRs, object parameters as VARIANTs and enum parameters as their integer values. The
 * three events are wired through the event source interface named in ComSourceInterfaces, whose
 * string is a null-separated list ending in a double null, so handlers attached with += receive
 * the callbacks the COM object fires.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NSpeechKitLib
{
	/// <remarks>
	/// 258F8ADF-9A5B-4D89-ADA5-BBBA645B6C58
	/// </remarks>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("NSpeechKitLib._INChantSREvents\0\0")]
	[Guid("258F8ADF-9A5B-4D89-ADA5-BBBA645B6C58")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NChantSRClass : INChantSR, NChantSR, _INChantSREvents_Event
	{
		/// <summary>
		/// The BStr marshaling turns the managed string into a COM BSTR for the call, and the enum
		/// argument goes across as its integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		public virtual extern void AddResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID, [In][MarshalAs(UnmanagedType.BStr)] string bszResource);

		/// <summary>
		/// MarshalAs IUnknown lets any managed or COM object be passed. The marshaler hands COM
		/// that object's IUnknown pointer, wrapping a managed object in a COM callable wrapper when
		/// needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void AnswerCall([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);

		/// <summary>
		/// nResourceID has no default and must be given, while the last three may be omitted. C#
		/// writes the declared defaults into each call site, so changing a default here reaches
		/// callers only after they are recompiled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void CorrectWords(int nResourceID, [In] int nAlternate = 0, [In][MarshalAs(UnmanagedType.BStr)] string bszCorrectWords = "", [In] int nOptions = 0);

		/// <summary>
		/// vDescriptor is marshaled as a VARIANT, so the managed type of the argument decides the
		/// VARIANT type COM receives; for example, a string becomes VT_BSTR. Every trailing
		/// argument after it may be left out, falling back to CRFNone or 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern int DefineResource([In] ChantSpeechResource eChantSpeechResource, [In][MarshalAs(UnmanagedType.Struct)] object vDescriptor, [In] ChantResourceFunction eChantResourceFunction = ChantResourceFunction.CRFNone, [In][ComAliasName("stdole.OLE_HANDLE")] int hWndCtrl = 0, [In][ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In] int nOption = 0, [In] int nResourceID = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void DisableResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		public virtual extern void DisableRule([In][MarshalAs(UnmanagedType.BStr)] string bszRule, [In] int nResourceID);

		/// <summary>
		/// Receives the call object with the same IUnknown marshaling as AnswerCall.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		public virtual extern void DisconnectCall([In][MarshalAs(UnmanagedType.IUnknown)] object pIUnknownCall);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void EnableResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		public virtual extern void EnableResourceExclusive([In] ChantSpeechResource eChantSpeechResource, int nResourceID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		public virtual extern void EnableRule([In][MarshalAs(UnmanagedType.BStr)] string bszRule, [In] int nResourceID);

		/// <summary>
		/// Only the resource kind and file name are required; name, description and options take
		/// their declared defaults when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		public virtual extern void ExportResource([In] ChantSpeechResource eChantSpeechResource, [In][MarshalAs(UnmanagedType.BStr)] string bszFileName, [In][MarshalAs(UnmanagedType.BStr)] string bszName = "", [In][MarshalAs(UnmanagedType.BStr)] string bszDescription = "", [In] int nOptions = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		public virtual extern int GetNumberProperty([In] ChantNumberProperty eChantNumberProperty);

		/// <summary>
		/// Shares the enum-plus-three-index shape of the other resource property getters. Only
		/// nIndex1 is required; nIndex2 and nIndex3 default to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		public virtual extern byte[] GetResourceByteArrayProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

		/// <summary>
		/// Unlike the property getters, both indexes here are optional, so a call with just the
		/// resource kind passes 0 for each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		public virtual extern int GetResourceCount([In] ChantSpeechResource eChantSpeechResource, [In] int nIndex1 = 0, [In] int nIndex2 = 0);

		/// <summary>
		/// Takes the same arguments as GetResourceNumberProperty but returns a 64-bit unsigned
		/// integer rather than a 32-bit signed one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		public virtual extern ulong GetResourceLargeNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		public virtual extern int GetResourceNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

		/// <summary>
		/// The return MarshalAs tells the marshaler to convert the BSTR that COM returns into a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetResourceStringProperty([In] ChantResourceStringProperty eChantResourceStringProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStringProperty([In] ChantStringProperty eChantStringProperty);

		/// <summary>
		/// The integer COM returns is read as a ChantSpeechResource. .NET does not validate enum
		/// conversions, so a value with no named member comes back without error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		public virtual extern ChantSpeechResource GetVocabType([In] int nResourceID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		public virtual extern void ImportResource([In] ChantSpeechResource eChantSpeechResource, [In][MarshalAs(UnmanagedType.BStr)] string bszFileName, [In][MarshalAs(UnmanagedType.BStr)] string bszName = "");

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(23)]
		public virtual extern void InvokeResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(24)]
		public virtual extern bool IsResourceEnabled([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

		/// <summary>
		/// eConstant is a plain int rather than an enum, so a constant from whichever enumeration
		/// eChantEnumeration names must be cast to int before it is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		public virtual extern bool IsSupported([In] ChantEnumeration eChantEnumeration, [In] int eConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		public virtual extern void PauseRecording();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		public virtual extern void PlaybackWords(int nResourceID);

		/// <summary>
		/// hWnd carries the OLE_HANDLE alias from the type library but is a 32-bit int on the
		/// managed side, so a handle held as an IntPtr has to be converted, for example with
		/// IntPtr.ToInt32, before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(28)]
		public virtual extern void PostMessage([In][ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(29)]
		public virtual extern void PostVirtualKeyEvent([In] int nVKey, [In] int nAVKey);

		/// <summary>
		/// Reuses the ChantResourceFunction enum that DefineResource takes; the coordinates and
		/// option default to 0 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		public virtual extern void PostVirtualMouseEvent([In] ChantResourceFunction eChantResourceFunction, [In] int xPos = 0, [In] int yPos = 0, [In] int nOption = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(31)]
		public virtual extern void RegisterCallback([In] ChantCallback eChantCallback);

		/// <summary>
		/// Unlike AddResource, the string argument is optional here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(32)]
		public virtual extern void RemoveResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID, [In][MarshalAs(UnmanagedType.BStr)] string bszResource = "");

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(33)]
		public virtual extern void ResumeRecording();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(34)]
		public virtual extern int RetainResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);

		/// <summary>
		/// vCallback is marshaled as a VARIANT, like vDescriptor in DefineResource, so the runtime
		/// type of the argument determines what COM receives; wParam and lParam default to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(35)]
		public virtual extern void SetCallbackFunction([In][MarshalAs(UnmanagedType.Struct)] object vCallback, [In] int wParam = 0, [In] int lParam = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(36)]
		public virtual extern void SetMicOn([In] bool bMicOn);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(37)]
		public virtual extern void SetNumberProperty([In] ChantNumberProperty eChantNumberProperty, [In] int nVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(38)]
		public virtual extern void SetStringProperty([In] ChantStringProperty eChantStringProperty, [In][MarshalAs(UnmanagedType.BStr)] string bszVal);

		/// <summary>
		/// Has the same hWnd, Msg, wParam and lParam shape as PostMessage, with the last two
		/// defaulting to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(39)]
		public virtual extern void SetWindowMessage([In][ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);

		/// <summary>
		/// Only the dialog kind is required; the owner handle, title and options may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(40)]
		public virtual extern void ShowDialog([In] ChantDialog eChantDialog, [In][ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In][MarshalAs(UnmanagedType.BStr)] string bszTitle = "", [In][MarshalAs(UnmanagedType.BStr)] string bszOptions = "");

		/// <summary>
		/// Optional parameters are declared in two styles here: [Optional] with
		/// DefaultParameterValue on the early ones and C# default values on the last three, and C#
		/// callers treat both the same. vRecording and vRecordingResult are [Optional] with no
		/// default. When a C# caller omits either, the compiler passes Type.Missing, which the
		/// marshaler sends as a VARIANT marking the argument as not supplied, so every argument
		/// here may be left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(41)]
		public virtual extern void StartRecording([In][Optional][MarshalAs(UnmanagedType.Struct)] object vRecording, [In][Optional][DefaultParameterValue(0)] int nRecordingSize, [In][Optional][DefaultParameterValue(ChantRecordingObject.CROMultiMedia)] ChantRecordingObject eChantRecordingObject, [In][Optional][DefaultParameterValue(ChantAudioFormat.CAFDefault)] ChantAudioFormat eChantAudioFormat, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vRecordingResult, [In] ChantRecordingResult eChantRecordingResult = ChantRecordingResult.CRRText, [In] ChantAudioFormat eChantAudioFormatRecordingResult = ChantAudioFormat.CAFDefault, [In] ChantRecordingStyle eChantRecordingStyle = ChantRecordingStyle.CRSAsynchronous);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(42)]
		public virtual extern void StopRecording();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(43)]
		public virtual extern void UnregisterCallback([In] ChantCallback eChantCallback);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(44)]
		public virtual extern bool IsRuleEnabled([In][MarshalAs(UnmanagedType.BStr)] string bszRule, [In] int nResourceID);

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// NChantSR, so its members are called like those of any managed interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(45)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern NChantSR GetChantSR();

		/// <summary>
		/// Shares the four-int hWnd, Msg, wParam, lParam shape of PostMessage and SetWindowMessage,
		/// with wParam and lParam defaulting to 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(46)]
		public virtual extern void WindowProc([In][ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);

		/// <summary>
		/// The events of _INChantSREvents_Event. The runtime routes += and -= to the provider
		/// that ComEventInterface names on that interface.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _INChantSREvents_ClientHasEventEventHandler ClientHasEvent;

		/// <summary>
		/// Like ClientHasEvent, attaching a handler has the event provider connect a sink to the
		/// COM object's event source, and the delegate type fixes which arguments the handler
		/// receives.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _INChantSREvents_ClientCommandTableEventEventHandler ClientCommandTableEvent;

		/// <summary>
		/// Handlers added with += stay connected until they are removed with -=, so a subscriber
		/// that no longer wants callbacks must detach its handler.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern event _INChantSREvents_ClientFocusControlEventEventHandler ClientFocusControlEvent;
	}
}
