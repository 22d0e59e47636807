/*
 * Declares the managed contract for a COM audio component: four enums whose integer values select
 * resource kinds and number or string properties, a dual interface INChantAudio whose methods take
 * those enums, and a coclass interface so that managed code can create the component with new. The
 * resource getters take an enum key plus up to three integer indexes, and GetResourceCount takes a
 * resource kind plus up to two indexes. Enum members cross the COM boundary as plain integers.
 * Because of that, the order of members in each enum and the order of methods in the interface are
 * both part of the binary contract.
 */
namespace NSpeechKitLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each member is one more than the member above it, counting from 1, so its value equals its
    /// position in the list; for example, CRNEngineAge is 33 and CRNEventChantAudioFormat is 151.
    /// These integers are what GetResourceNumberProperty, GetResourceLargeNumberProperty and
    /// GetResourceByteArrayProperty send. Inserting or reordering members shifts every later value
    /// and changes what those calls send.
    /// </summary>
    public enum ChantResourceNumberProperty
    {
        /// <summary>
        /// Starting at 1 leaves 0, the default value of an unassigned variable of this type,
        /// without a named member; the other enums in this namespace start at 1 the same way.
        /// </summary>
        CRNAlternateWordConfidenceActual = 1,
        CRNAlternateWordConfidenceEngine,
        CRNAlternateWordConfidenceRequired,
        CRNAlternateWordDisplayAttributes,
        CRNAlternateWordPropertyID,
        CRNAlternateWordScore,
        CRNAlternateWordTag,
        CRNAlternateWordType,
        CRNAlternateWordVal,
        CRNDictationMacroAffect,
        CRNDictationMacroCasing,
        CRNDictationMacroImmExpand,
        CRNDictationMacroJoinDigit,
        CRNDictationMacroJoinLeft,
        CRNDictationMacroJoinRight,
        CRNDictationMacroTagBegin,
        CRNDictationMacroTagCount,
        CRNDictationMacroTagEnd,
        CRNDictationMacroType,
        CRNDictationTemplateAffect,
        CRNDictationTemplateCasing,
        CRNDictationTemplateImmExpand,
        CRNDictationTemplateJoinDigit,
        CRNDictationTemplateJoinLeft,
        CRNDictationTemplateJoinRight,
        CRNDictationTemplateTagBegin,
        CRNDictationTemplateTagCount,
        CRNDictationTemplateTagEnd,
        CRNDictationTemplateType,
        CRNDictationTemplateFieldNumsel,
        CRNDictationTemplateFieldPosition,
        CRNDictationTemplateFieldType,
        CRNEngineAge,
        CRNEngineAPI,
        CRNEngineEngineFeatures,
        CRNEngineFeatures,
        CRNEngineGender,
        CRNEngineInterfaces,
        CRNEngineLanguageID,
        CRNEngineMaxWordsVocab,
        CRNEngineMaxWordsState,
        CRNEngineSequencing,
        CRNEngineVocabs,
        CRNEventBookMarkNum,
        CRNEventBookMarkOption,
        CRNEventBuffer,
        CRNEventByteOffset,
        CRNEventBytes,
        CRNEventChantCallback,
        CRNEventCurrentPhonemeID,
        CRNEventCurrentViseme,
        CRNEventDuration,
        CRNEventEnginePhoneme,
        CRNEventEOF,
        CRNEventFlags,
        CRNEventFlush,
        CRNEventHints,
        CRNEventID,
        CRNEventInterference,
        CRNEventIPAPhoneme,
        CRNEventIUnknownResult,
        CRNEventJawOpen,
        CRNEventLeft,
        CRNEventLength,
        CRNEventLevel,
        CRNEventLipTension,
        CRNEventMouthHeight,
        CRNEventMouthUpturn,
        CRNEventMouthWidth,
        CRNEventNextPhonemeID,
        CRNEventNextViseme,
        CRNEventNumberProperty,
        CRNEventNumberPropertyVal,
        CRNEventPosition,
        CRNEventProcessed,
        CRNEventProgress,
        CRNEventReason,
        CRNEventResourceID,
        CRNEventStringProperty,
        CRNEventTeethLowerVisible,
        CRNEventTeethUpperVisible,
        CRNEventTimeStamp,
        CRNEventTimeStampBegin,
        CRNEventTimeStampEnd,
        CRNEventTonguePosn,
        CRNEventTraining,
        CRNWordConfidenceActual,
        CRNWordConfidenceEngine,
        CRNWordConfidenceRequired,
        CRNWordDisplayAttributes,
        CRNWordPropertyID,
        CRNWordScore,
        CRNWordTag,
        CRNWordType,
        CRNWordVal,
        /// <summary>
        /// These alternate-word and word members come after CRNWordVal rather than beside the
        /// earlier ones of the same prefix, and their values follow from that position:
        /// CRNAlternateWordAudioSizeBytes is 96. Moving them next to their namesakes would renumber
        /// them and every member after them.
        /// </summary>
        CRNAlternateWordAudioSizeBytes,
        CRNAlternateWordAudioSizeTime,
        CRNAlternateWordAudioStreamOffset,
        CRNAlternateWordAudioTimeOffset,
        CRNAlternateWordBeginTime,
        CRNAlternateWordConfidence,
        CRNAlternateWordEndTime,
        CRNAlternateWordID,
        CRNAlternateWordRetainedSizeBytes,
        CRNAlternateWordRetainedStreamOffset,
        CRNWordAudioSizeBytes,
        CRNWordAudioSizeTime,
        CRNWordAudioStreamOffset,
        CRNWordAudioTimeOffset,
        CRNWordBeginTime,
        CRNWordConfidence,
        CRNWordEndTime,
        CRNWordID,
        CRNWordRetainedSizeBytes,
        CRNWordRetainedStreamOffset,
        CRNWordAlternateConfidence,
        CRNWordAlternateScore,
        CRNWordAlternateID,
        CRNAudioInDeviceChannels,
        CRNAudioInDeviceDriverVersion,
        CRNAudioInDeviceFormats,
        CRNAudioInDeviceManufacturerID,
        CRNAudioInDeviceProductID,
        CRNAudioMixerDestinations,
        CRNAudioMixerDriverVersion,
        CRNAudioMixerManufacturerID,
        CRNAudioMixerProductID,
        CRNAudioMixerSupport,
        CRNAudioMixerLineChannels,
        CRNAudioMixerLineComponentType,
        CRNAudioMixerLineConnections,
        CRNAudioMixerLineControls,
        CRNAudioMixerLineDestination,
        CRNAudioMixerLineDeviceID,
        CRNAudioMixerLineDriverVersion,
        CRNAudioMixerLineLine,
        CRNAudioMixerLineLineID,
        CRNAudioMixerLineManufacturerID,
        CRNAudioMixerLineProductID,
        CRNAudioMixerLineSource,
        CRNAudioMixerLineType,
        CRNAudioMixerLineUser,
        CRNAudioOutDeviceChannels,
        CRNAudioOutDeviceDriverVersion,
        CRNAudioOutDeviceFormats,
        CRNAudioOutDeviceManufacturerID,
        CRNAudioOutDeviceProductID,
        CRNAudioOutDeviceSupport,
        CRNLexiconSpeechResource,
        CRNLexiconWordPronunciationPartOfSpeech,
        CRNEventChantAudioFormat
    }

    /// <summary>
    /// Counts from 1 at CRSAlternateAnnotatedPhrase in list order, so CRSEventText is 44 and
    /// CRSEventFunction is 67. These values are the key that GetResourceStringProperty sends.
    /// </summary>
    public enum ChantResourceStringProperty
    {
        CRSAlternateAnnotatedPhrase = 1,
        CRSAlternateCommand,
        CRSAlternatePhonemes,
        CRSAlternatePhrase,
        CRSAlternateText,
        CRSAlternateWordDisplayText,
        CRSAlternateWordLexicalText,
        CRSAlternateWordPhoneme,
        CRSAlternateWordPropertyName,
        CRSAlternateWordValStr,
        CRSDictationMacroDescription,
        CRSDictationMacroDomain,
        CRSDictationMacroName,
        CRSDictationMacroText,
        CRSDictationTemplateDescription,
        CRSDictationTemplateDomain,
        CRSDictationTemplateName,
        CRSDictationTemplateText,
        CRSDictationTemplateFieldDefaultText,
        CRSDictationTemplateFieldPrompt,
        CRSDictationTemplateFieldSelWords,
        CRSDictationTopic,
        CRSDictationTopicDescription,
        CRSDomain,
        CRSDomainAlphabet,
        CRSDomainDescription,
        CRSDomainLanguage,
        CRSEngine,
        CRSEngineDialect,
        CRSEngineID,
        CRSEngineMfgName,
        CRSEngineProductName,
        CRSEngineSpeaker,
        CRSEngineStyle,
        CRSEventAnnotatedPhrase,
        CRSEventBookMarkString,
        CRSEventCommand,
        CRSEventCurrentPhoneme,
        CRSEventFile,
        CRSEventNextPhoneme,
        CRSEventPhonemes,
        CRSEventPhrase,
        CRSEventStringPropertyVal,
        CRSEventText,
        CRSSpeaker,
        CRSSpeakerDescription,
        CRSSpeakerEnrollDescription,
        CRSSpeakerEnrollID,
        CRSSpeakerEnrollLanguage,
        CRSWordDisplayText,
        CRSWordLexicalText,
        CRSWordPhoneme,
        CRSWordPropertyName,
        CRSWordValStr,
        CRSWordAlternateDisplayText,
        CRSWordAlternateLexicalText,
        CRSAudioInDeviceProductName,
        CRSAudioMixerProductName,
        CRSAudioMixerLineName,
        CRSAudioMixerLineProductName,
        CRSAudioMixerLineShortName,
        CRSAudioOutDeviceProductName,
        CRSLexiconName,
        CRSLexiconWordSpelling,
        CRSLexiconWordPronunciationPhonemes,
        CRSLexiconEngine,
        CRSEventFunction
    }

    /// <summary>
    /// Values run from 1 (CSRAlternate) to 62 (CSRStreamGrammarVocab), and CSREvent is 19. The same
    /// numbers are passed as the resource kind to GetResourceCount, RemoveResource and
    /// RetainResource, so adding a kind anywhere but the end renumbers all kinds after it.
    /// </summary>
    public enum ChantSpeechResource
    {
        CSRAlternate = 1,
        CSRAlternateWord,
        CSRAppFramework,
        CSRAppLexicon,
        CSRComboBox,
        CSRCommand,
        CSRCommandVocab,
        CSRDgnDictCustom,
        CSRDgnDictEdit,
        CSRDictationMacro,
        CSRDictationSession,
        CSRDictationTemplate,
        CSRDictationTemplateField,
        CSRDictationTopic,
        CSRDictationVocab,
        CSRDomain,
        CSREdit,
        CSREngine,
        CSREvent,
        CSRGrammarVocab,
        CSRIAudio,
        CSRIAudioFile,
        CSRIAudioMM,
        CSRIAudioSourceSusp,
        CSRISpRecoContext,
        CSRISpRecognizer,
        CSRISpVoice,
        CSRISRCentral,
        CSRITTSCentral,
        CSRIVoiceCmd,
        CSRIVoiceText,
        CSRListBox,
        CSRMenu,
        CSRMessageBox,
        CSRNativeGrammarVocab,
        CSRProfile,
        CSRRetainedEvent,
        CSRSpeaker,
        CSRSpeakerEnrollment,
        CSRSystemMenu,
        CSRURL,
        CSRUserLexicon,
        CSRVocabList,
        CSRVocabPhrase,
        CSRVocabRule,
        CSRWindow,
        CSRWord,
        CSRWordAlternate,
        CSRAudioInDevice,
        CSRAudioOutDevice,
        CSRAudioMixer,
        CSRAudioMixerLine,
        CSRRequest,
        CSRLexicon,
        CSRLexiconWord,
        CSRLexiconWordPronunciation,
        CSRCepstralLexicon,
        CSRSAPI4Lexicon,
        CSRLHLexicon,
        CSRBabLexicon,
        CSRBufferGrammarVocab,
        CSRStreamGrammarVocab
    }

    /// <summary>
    /// Values run from 1 (CSPApplication) to 39 (CSPLanguagePath), and CSPLicense is 10.
    /// SetStringProperty receives one of these numbers together with the string value.
    /// </summary>
    public enum ChantStringProperty
    {
        CSPApplication = 1,
        CSPAudioDestFileCLSID,
        CSPAudioSourceFileCLSID,
        CSPDomain,
        CSPEngine,
        CSPEngineID,
        CSPEngineVersion,
        CSPISpMMSysAudioInCLSID,
        CSPISpMMSysAudioOutCLSID,
        CSPLicense,
        CSPMicrophone,
        CSPMicrophoneHasRunMicWizard,
        CSPMicrophonePrompt,
        CSPMicrophoneSetupOption,
        CSPMicrophoneTitle,
        CSPMMAudioDestCLSID,
        CSPMMAudioSourceCLSID,
        CSPRecognizer,
        CSPSerials,
        CSPSpeaker,
        CSPSpeakerEnrollID,
        CSPSuspAudioSourceCLSID,
        CSPSynthesizer,
        CSPToolsVersion,
        CSPTopic,
        CSPAcousticModel,
        CSPConcurrencyLicenseCompany,
        CSPConcurrencyLicenseName,
        CSPConcurrencyLicenseKey,
        CSPConfigFile,
        CSPEnginePath,
        CSPLexicon,
        CSPReduction,
        CSPVoiceLicenseCompany,
        CSPVoiceLicenseName,
        CSPVoiceLicenseKey,
        CSPDefaultEngine,
        CSPDefaultSpeaker,
        CSPLanguagePath
    }

    /// <summary>
    /// Because the interface is ComImport and flagged dual, early-bound calls go through vtable
    /// slots taken from the order in which methods are declared here. Late-bound callers go through
    /// IDispatch using the DispId values instead. Inserting or reordering methods misaligns the
    /// vtable even if every DispId stays correct. NChantAudio below reuses this same Guid.
    /// </summary>
    [ComImport, Guid("BD67DA12-0D9D-4600-8C0A-CD643395A006"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface INChantAudio
    {
        /// <summary>
        /// DispIds run 1 through 21 without gaps.
        /// </summary>
        [DispId(1)]
        int GetNumberProperty([In] ChantNumberProperty eChantNumberProperty);
        /// <summary>
        /// Only the resource kind is required. nIndex1 and nIndex2 default to 0, so
        /// GetResourceCount(kind) sends 0 for both indexes.
        /// </summary>
        [DispId(2)]
        int GetResourceCount([In] ChantSpeechResource eChantSpeechResource, [In] int nIndex1 = 0, [In] int nIndex2 = 0);
        /// <summary>
        /// Takes the same arguments as GetResourceNumberProperty but returns an unsigned 64-bit
        /// value, so a result such as 3,000,000,000 comes back intact instead of exceeding an int.
        /// nIndex1 is required, while nIndex2 and nIndex3 default to 0.
        /// </summary>
        [DispId(3)]
        ulong GetResourceLargeNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);
        [DispId(4)]
        int GetResourceNumberProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);
        /// <summary>
        /// The MarshalAs on the return converts the native BSTR into a managed string, so the
        /// caller gets an ordinary string. nIndex1 is required here as in the number getters, and
        /// the other two indexes default to 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string GetResourceStringProperty([In] ChantResourceStringProperty eChantResourceStringProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);
        [DispId(6)]
        void PausePlayback();
        [DispId(7)]
        void RegisterCallback([In] ChantCallback eChantCallback);
        [DispId(8)]
        void RemoveResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);
        [DispId(9)]
        void ResumePlayback();
        [DispId(10)]
        int RetainResource([In] ChantSpeechResource eChantSpeechResource, [In] int nResourceID);
        [DispId(11)]
        void SetNumberProperty([In] ChantNumberProperty eChantNumberProperty, [In] int nVal);
        [DispId(12)]
        void SetStringProperty([In] ChantStringProperty eChantStringProperty, [In, MarshalAs(UnmanagedType.BStr)] string bszVal);
        /// <summary>
        /// hWndOwner is carried as a 32-bit int typed as OLE_HANDLE and defaults to 0. bszTitle and
        /// bszOptions are marshalled as BSTRs and may be omitted, so a call can pass only the
        /// ChantDialog value.
        /// </summary>
        [DispId(13)]
        void ShowDialog([In] ChantDialog eChantDialog, [In, ComAliasName("stdole.OLE_HANDLE")] int hWndOwner = 0, [In, MarshalAs(UnmanagedType.BStr)] string bszTitle = "", [In, MarshalAs(UnmanagedType.BStr)] string bszOptions = "");
        /// <summary>
        /// vPlayback is an object marshalled as a VARIANT (UnmanagedType.Struct), so it can carry
        /// any value the runtime wraps in a VARIANT, such as a string or a byte array. Only
        /// mDeviceID and vPlayback are required. Omitted arguments become nPlaybackSize 0, CPOFile,
        /// CAFDefault and CPSAsynchronous.
        /// </summary>
        [DispId(14)]
        void StartPlayback([In] int mDeviceID, [In, MarshalAs(UnmanagedType.Struct)] object vPlayback, [In] int nPlaybackSize = 0, [In] ChantPlaybackObject eChantPlaybackObject = ChantPlaybackObject.CPOFile, [In] ChantAudioFormat eChantAudioFormat = ChantAudioFormat.CAFDefault, [In] ChantPlaybackStyle eChantPlaybackStyle = ChantPlaybackStyle.CPSAsynchronous);
        /// <summary>
        /// vRecordingResult is likewise passed as a VARIANT. mDeviceID and vRecordingResult must
        /// always be given. The result kind and its format default to CRRFile and CAFDefault.
        /// </summary>
        [DispId(15)]
        void StartRecording([In] int mDeviceID, [In, MarshalAs(UnmanagedType.Struct)] object vRecordingResult, [In] ChantRecordingResult eChantRecordingResult = ChantRecordingResult.CRRFile, [In] ChantAudioFormat eChantAudioFormatRecordingResult = ChantAudioFormat.CAFDefault);
        [DispId(16)]
        void StopPlayback();
        [DispId(17)]
        void StopRecording();
        [DispId(18)]
        void UnregisterCallback([In] ChantCallback eChantCallback);
        /// <summary>
        /// Keyed by ChantResourceNumberProperty rather than by an enum of its own, so the same key
        /// and indexes can be requested as an int, a ulong or a byte array through DispIds 4, 3 and
        /// 19.
        /// </summary>
        [DispId(19)]
        byte[] GetResourceByteArrayProperty([In] ChantResourceNumberProperty eChantResourceNumberProperty, [In] int nIndex1, [In] int nIndex2 = 0, [In] int nIndex3 = 0);
        /// <summary>
        /// Both arguments default to 1, so SkipPlayback() sends nSkipType 1 and nVal 1. The result
        /// is returned as an unsigned 32-bit value.
        /// </summary>
        [DispId(20)]
        uint SkipPlayback([In] int nSkipType = 1, [In] int nVal = 1);
        /// <summary>
        /// All four arguments are 32-bit ints, and wParam and lParam default to 0, so a message
        /// without parameters can be forwarded as WindowProc(hWnd, msg). This is the last slot, so
        /// a new method added after it keeps the vtable positions and DispIds 1 through 21
        /// unchanged.
        /// </summary>
        [DispId(21)]
        void WindowProc([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd, [In] int Msg, [In] int wParam = 0, [In] int lParam = 0);
    }

    /// <summary>
    /// Coclass interface of NChantAudioClass, under the Guid of INChantAudio, so that
    /// "new NChantAudio()" creates an NChantAudioClass.
    /// </summary>
    [ComImport, Guid("BD67DA12-0D9D-4600-8C0A-CD643395A006"), CoClass(typeof(NChantAudioClass))]
    public interface NChantAudio : INChantAudio, _INChantAudioEvents_Event
    {
    }
}
