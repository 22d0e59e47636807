/*
 * Declares the integer enumerations that the library uses for audio format codes, callback kinds,
 * dialogs, property ids, playback and recording options, and resource actions. Every member has an
 * explicit value, so the numbers do not depend on declaration order. Seven of the twelve enums
 * start at 1 and have no zero member, so a default-initialized variable of those types holds 0,
 * which names no member.
 */
namespace NSpeechKitLib
{
	///////////////////////////////////////////////////////////
	//                     Enumerations

	public enum ChantAudioFormat
	{
		/// <summary>
		/// CAFDefault is the only negative value and lies below the range 0 to 76 that
		/// CAFNUMFORMATS counts.
		/// </summary>
		CAFDefault = -1,

		CAFNoAssignedFormat = 0,

		CAFText = 1,

		CAFNonStandardFormat = 2,

		CAFExtendedAudioFormat = 3,

		// Pulse Code Modulation (PCM) for 8kHz audio
		CAF8kHz8BitMono = 4,
		/// <summary>
		/// PCM codes follow 4 + 4 × rate index + 2 for 16-bit + 1 for stereo, with rates ordered 8,
		/// 11, 12, 16, 22, 24, 32, 44, 48 kHz. For example, 22kHz 16-bit stereo is 4 + 16 + 2 + 1 =
		/// 23.
		/// </summary>
		CAF8kHz8BitStereo = 5,
		CAF8kHz16BitMono = 6,
		CAF8kHz16BitStereo = 7,
		// PCM for 11kHz audio
		CAF11kHz8BitMono = 8,
		CAF11kHz8BitStereo = 9,
		CAF11kHz16BitMono = 10,
		CAF11kHz16BitStereo = 11,
		// PCM for 12kHz audio
		CAF12kHz8BitMono = 12,
		CAF12kHz8BitStereo = 13,
		CAF12kHz16BitMono = 14,
		CAF12kHz16BitStereo = 15,
		// PCM for 16kHz audio
		CAF16kHz8BitMono = 16,
		CAF16kHz8BitStereo = 17,
		CAF16kHz16BitMono = 18,
		CAF16kHz16BitStereo = 19,
		// PCM for 22kHz audio
		CAF22kHz8BitMono = 20,
		CAF22kHz8BitStereo = 21,
		CAF22kHz16BitMono = 22,
		CAF22kHz16BitStereo = 23,
		// PCM for 24kHz audio
		CAF24kHz8BitMono = 24,
		CAF24kHz8BitStereo = 25,
		CAF24kHz16BitMono = 26,
		CAF24kHz16BitStereo = 27,
		// PCM for 32kHz audio
		CAF32kHz8BitMono = 28,
		CAF32kHz8BitStereo = 29,
		CAF32kHz16BitMono = 30,
		CAF32kHz16BitStereo = 31,
		// PCM for 44kHz audio
		CAF44kHz8BitMono = 32,
		CAF44kHz8BitStereo = 33,
		CAF44kHz16BitMono = 34,
		CAF44kHz16BitStereo = 35,
		// PCM for 48kHz audio
		CAF48kHz8BitMono = 36,
		CAF48kHz8BitStereo = 37,
		CAF48kHz16BitMono = 38,
		CAF48kHz16BitStereo = 39,

		CAFTrueSpeech8kHz1BitMono = 40,

		// CCITT A-law
		CAFCCITTALaw8kHzMono = 41,
		/// <summary>
		/// The A-law, u-law and ADPCM blocks each cover 8, 11, 22 and 44 kHz as mono and stereo
		/// pairs, so code = block start + 2 × rate index + 1 for stereo. For example, u-law 22kHz
		/// stereo is 49 + 4 + 1 = 54.
		/// </summary>
		CAFCCITTALaw8kHzStereo = 42,
		CAFCCITTALaw11kHzMono = 43,
		CAFCCITTALaw11kHzStereo = 44,
		CAFCCITTALaw22kHzMono = 45,
		CAFCCITTALaw22kHzStereo = 46,
		CAFCCITTALaw44kHzMono = 47,
		CAFCCITTALaw44kHzStereo = 48,

		// CCITT u-law
		CAFCCITTuLaw8kHzMono = 49,
		CAFCCITTuLaw8kHzStereo = 50,
		CAFCCITTuLaw11kHzMono = 51,
		CAFCCITTuLaw11kHzStereo = 52,
		CAFCCITTuLaw22kHzMono = 53,
		CAFCCITTuLaw22kHzStereo = 54,
		CAFCCITTuLaw44kHzMono = 55,
		CAFCCITTuLaw44kHzStereo = 56,

		// Adaptive Differential Pulse Code Modulation (ADPCM)
		CAFADPCM8kHzMono = 57,
		CAFADPCM8kHzStereo = 58,
		CAFADPCM11kHzMono = 59,
		CAFADPCM11kHzStereo = 60,
		CAFADPCM22kHzMono = 61,
		CAFADPCM22kHzStereo = 62,
		CAFADPCM44kHzMono = 63,
		CAFADPCM44kHzStereo = 64,

		// GSM 06.10
		CAFGSM6108kHzMono = 65,
		/// <summary>
		/// GSM 06.10 has mono codes only, one per rate, from 65 to 68.
		/// </summary>
		CAFGSM61011kHzMono = 66,
		CAFGSM61022kHzMono = 67,
		CAFGSM61044kHzMono = 68,

		/// <summary>
		/// Codes from 69 on name text encodings and compressed formats rather than sample layouts.
		/// </summary>
		CAFUTF8 = 69,
		CAFASCII = 70,
		CAFUTF16 = 71,
		CAFISO8859_1 = 72,
		CAFISO8859_15 = 73,
		CAFUCS4 = 74,
		CAFMP3 = 75,
		/// <summary>
		/// The next member, CAFNUMFORMATS at 77, equals the count of codes 0 through 76, so it can
		/// size a table indexed by format code; CAFDefault is not included in that count.
		/// </summary>
		CAFOGG = 76,
		// Total number of CAF constants
		CAFNUMFORMATS = 77,
	 }

	/// <summary>
	/// Values run from 0 to 60 with no gaps, and CCNone at 0 is what a default-initialized
	/// ChantCallback holds.
	/// </summary>
	public enum ChantCallback
	{
		CCNone = 0,

		CCSDataAvailable = 1,
		CCSOverflow = 2,
		CCSAudioStart = 3,
		CCSAudioStop = 4,
		CCSAudioFileBegin = 5,
		CCSAudioFileEnd = 6,
		CCSAudioFilePosn = 7,
		CCSAudioFileQueueEmpty = 8,
		CCDAudioBookMark = 9,
		CCDAudioFreeSpace = 10,
		CCDAudioStart = 11,
		CCDAudioStop = 12,
		CCDAudioFileBegin = 13,
		CCDAudioFileEnd = 14,
		CCDAudioFilePosn = 15,
		CCDAudioFileQueueEmpty = 16,
		CCTTSAudioLevel = 17,
		CCTTSBookMark = 18,
		CCTTSDone = 19,
		CCTTSNumberPropertyChanged = 20,
		CCTTSPhoneme = 21,
		CCTTSProgress = 22,
		CCTTSSentenceBoundary = 23,
		CCTTSStarted = 24,
		CCTTSStringPropertyChanged = 25,
		CCTTSViseme = 26,
		CCTTSVisual = 27,
		CCTTSVoiceChange = 28,
		CCTTSWordPosition = 29,
		CCSRAudioLevel = 30,
		CCSRBookMark = 31,
		CCSRFalseRecognition = 32,
		CCSRHasCommand = 33,
		CCSRHasCommandHypothesis = 34,
		CCSRHasPhrase = 35,
		CCSRHasPhraseHypothesis = 36,
		CCSRHasRecognitionOther = 37,
		CCSRHasText = 38,
		CCSRHasTextHypothesis = 39,
		CCSRInterference = 40,

		/// <summary>
		/// Numbering continues from 41 without a gap after CCSRInterference.
		/// </summary>
		CCSRNumberPropertyChanged = 41,
		CCSRPaused = 42,
		CCSRProgress = 43,
		CCSRPhraseStart = 44,
		CCSRReEvaluate = 45,
		CCSRSound = 46,
		CCSRStringPropertyChanged = 47,
		CCSRTraining = 48,
		CCSRUnArchive = 49,
		CCSRUtteranceBegin = 50,
		CCSRUtteranceEnd = 51,

		CCDDeviceArrival = 52,
		CCDDeviceRemoved = 53,
		CCSDeviceArrival = 54,
		CCSDeviceRemoved = 55,

		CCGMError = 56,
		CCGMDone = 57,
		CCGMWarning = 58,

		CCAPIError = 59,
		CCAPIErrorAll = 60,
	}

	/// <summary>
	/// Dialog ids run from 1 to 43 with no zero member, so default(ChantDialog) is 0, which names
	/// no dialog.
	/// </summary>
	public enum ChantDialog
	{
		CDAbout = 1,
		CDAccuracyCenter = 2,
		CDAccuracyAssistant = 3,
		CDAddRemoveWord = 4,
		CDAddWordFromList = 5,
		CDAddWordsFromDocs = 6,
		CDAudioProperties = 7,
		CDAudioVolume = 8,
		CDCommandBrowser = 9,
		CDDictationMacroEditor = 10,
		CDDictationShortcuts = 11,
		CDEditCommandWizard = 12,
		CDEngineProperties = 13,
		CDHelpTopics = 14,
		CDImportDVC = 15,
		CDMicTraining = 16,
		CDMobileTraining = 17,
		CDNewCommandWizard = 18,
		CDNewVocabulary = 19,
		CDOpenVocabulary = 20,
		CDRecognitionHistory = 21,
		CDRecoProfileProperties = 22,
		CDRemoveDVC = 23,
		CDSelectAlternate = 24,
		CDSelectEngine = 25,
		CDSpeakerNew = 26,
		CDSpeakerOpen = 27,
		CDSpeakerSave = 28,
		CDTrainPhrases = 29,
		CDTranscribe = 30,
		CDTranslate = 31,
		CDUserBackup = 32,
		CDUserMigration = 33,
		CDUserRestore = 34,
		CDUserTraining = 35,
		CDUserWizard = 36,
		CDVocabularyEditor = 37,
		CDVocabularyBuilder = 38,
		CDVocabularyManager = 39,
		CDVocabularyTopicInstaller = 40,
		CDWhatCanISay = 41,
		CDWhereCanIGo = 42,

		CDSelectPhonemes = 43,
	 }

	// ChantEnumeration identifies each of the enumerations.
	public enum ChantEnumeration
	{
		/// <summary>
		/// Members are numbered 1 to 41. Several name enumerations declared here, such as
		/// CENChantAudioFormat for ChantAudioFormat and CENChantCallback for ChantCallback.
		/// </summary>
		CENChantAudioFormat = 1,
		CENChantCallback = 2,
		CENChantDialog = 3,
		CENChantEngineAPI = 4,
		CENChantEngineInterference = 5,
		CENChantEngineTraining = 6,
		CENChantGrammarElement = 7,
		CENChantNumberProperty = 8,
		CENChantPlaybackObject = 9,
		CENChantPlaybackResult = 10,
		CENChantPlaybackStyle = 11,
		CENChantRecordingObject = 12,
		CENChantRecordingResult = 13,
		CENChantRecordingStyle = 14,
		CENChantResourceFunction = 15,
		CENChantResourceNumberProperty = 16,
		CENChantResourceStringProperty = 17,
		CENChantSpeechResource = 18,
		CENChantStringProperty = 19,
		CENChantAudioReason = 20,
		CENChantBookmarkOption = 21,
		CENChantOSVersion = 22,
		CENChantPartOfSpeech = 23,
		CENChantSPVFeature = 24,
		CENChantSRFeature = 25,
		CENChantSRGram = 26,
		CENChantSRInterface = 27,
		CENChantSRSequencing = 28,
		CENChantTTSAge = 29,
		CENChantTTSFeature = 30,
		CENChantTTSGender = 31,
		CENChantTTSHint = 32,
		CENChantTTSInterface = 33,
		CENChantVisemeType = 34,
		CENChantWordPronounceable = 35,
		CENChantCompileObject = 36,
		CENChantCompileOption = 37,
		CENChantCompileResult = 38,
		CENChantGrammarSyntax = 39,
		CENChantVoiceMarkupLanguage = 40,
		CENChantVoiceMarkupTag = 41,
	 }

	public enum ChantNumberProperty
	{
		/// <summary>
		/// Property ids run from 1 to 42 with no zero member, so a default-initialized
		/// ChantNumberProperty names no property.
		/// </summary>
		CNPAdaptationOn = 1,

		CNPAlertBoundary = 2,

		CNPAudioFormat = 3,

		CNPAudioSetupComplete = 4,

		CNPAutoGainEnable = 5,

		CNPAwakeState = 6,

		CNPComplexResponseSpeed = 7,

		CNPDeviceID = 8,

		CNPEcho = 9,

		CNPEnabled = 10,

		CNPEnergyFloor = 11,

		CNPEngineAPI = 12,

		CNPEngineRunning = 13,

		CNPEngineUI = 14,

		CNPHighConfidenceThreshold = 15,

		CNPLanguageID = 16,

		CNPLineID = 17,

		CNPLowConfidenceThreshold = 18,

		CNPMaxAlternates = 19,

		CNPNormalConfidenceThreshold = 20,

		CNPPitch = 21,

		CNPPriority = 22,

		CNPRealTime = 23,

		CNPResourceUsage = 24,

		CNPResponseSpeed = 25,

		CNPRetainAudio = 26,

		CNPSpeakerCalibrated = 27,

		CNPSpeakerModified = 28,

		CNPSpeakerTrained = 29,

		CNPSpeed = 30,

		CNPSpeedNorm = 31,

		CNPThreshold = 32,

		CNPTimeOutComplete = 33,

		CNPTimeOutIncomplete = 34,

		CNPVolume = 35,

		CNPVolumeNorm = 36,

		CNPAudioChannels = 37,

		CNPAudioPan = 38,

		CNPPorts = 39,
		CNPSilence = 40,
		CNPMaxLexicons = 41,
		CNPNativeAPI = 42,
	 }

	public enum ChantPlaybackObject
	{
		/// <summary>
		/// Playback object kinds run from 1 to 5 and, like the other enums, have no zero member.
		/// </summary>
		CPOBuffer = 1,
		CPOFile = 2,
		CPOText = 3,
		CPOStream = 4,
		CPOURL = 5,
	 }

	public enum ChantPlaybackResult
	{
		CPRBuffer = 1,
		CPRFile = 2,
		CPRFileNew = 3,
		CPRMultiMedia = 4,

		/// <summary>
		/// The New variants are numbered after the plain forms rather than next to them; for
		/// example, CPRBuffer is 1 and CPRBufferNew is 6.
		/// </summary>
		CPRStream = 5,
		CPRBufferNew = 6,
		CPRStreamNew = 7,
	 }

	public enum ChantPlaybackStyle
	{
		/// <summary>
		/// CPSAsynchronous is 0, the absence of every bit, so testing it with &amp; always gives 0;
		/// it is the value left when no style flag is set.
		/// </summary>
		CPSAsynchronous = 0,

		/// <summary>
		/// From here on each member is a distinct power of two, so styles combine with |. For
		/// example, CPSSynchronous | CPSIsXML is 1 | 16 = 17, and one bit is tested with (style
		/// &amp; CPSIsXML) != 0. Without a [Flags] attribute, ToString on 17 gives the number, not
		/// member names.
		/// </summary>
		CPSSynchronous = 1,
		CPSInterrupt = 2,
		CPSInterject = 4,
		CPSNoInterrupt = 8,
		CPSIsXML = 16,
		CPSIsNotXML = 32,
		CPSPersistXML = 64,
		CPSNLPSpeakPunc = 128,
		CPSAllowRepeat = 256,
		CPSSpellOut = 512,
		CPSSpeakPhonemes = 1024,
		CPSIsSSML = 2048,
		CPSIsHTML = 4096,
		CPSLineOut = 8192,
		CPSLoop = 16384,
		CPSNoBlocking = 32768,
		/// <summary>
		/// CPSWordOut, at 65536, is bit 16 and the highest bit in the set.
		/// </summary>
		CPSWordOut = 65536,
	}

	public enum ChantRecordingObject
	{
		/// <summary>
		/// Recording object kinds run from 1 to 5; CROMultiMedia is 3 here, while the multimedia
		/// member of ChantPlaybackResult is 4.
		/// </summary>
		CROBuffer = 1,
		CROFile = 2,
		CROMultiMedia = 3,
		CROStream = 4,
		CROText = 5,
	 }

	public enum ChantRecordingResult
	{
		/// <summary>
		/// As with playback results, the variants come after the plain forms: CRRFile is 2,
		/// CRRFileNew is 3 and CRRFileUtterance is 8.
		/// </summary>
		CRRBuffer = 1,
		CRRFile = 2,
		CRRFileNew = 3,
		CRRText = 4,

		CRRStream = 5,
		CRRBufferNew = 6,
		CRRBufferUtterance = 7,
		CRRFileUtterance = 8,
		CRRStreamNew = 9,
		CRRStreamUtterance = 10,
	 }

	public enum ChantRecordingStyle
	{
		/// <summary>
		/// CRSAsynchronous, at 0, is the default value of a ChantRecordingStyle variable.
		/// </summary>
		CRSAsynchronous = 0,
		CRSSynchronous = 1,
		CRSSpeakRecognizedResults = 2,
	 }

	public enum ChantResourceFunction
	{
		/// <summary>
		/// CRFNone, at 0, is the default value, and the actions run from 1 to 21 without gaps.
		/// </summary>
		CRFNone = 0,
		CRFAppendText = 1,
		CRFClickButton = 2,
		CRFClickLink = 3,
		CRFDropdownMenu = 4,
		CRFKeyInput = 5,
		CRFKeyInputAlt = 6,
		CRFKeyInputCtrl = 7,
		CRFKeyInputShift = 8,
		CRFMouseLeftClick = 9,
		CRFMouseMiddleClick = 10,
		CRFMouseRightClick = 11,
		CRFPlayAudioFile = 12,
		CRFPopupMenu = 13,
		CRFScrollH = 14,
		CRFScrollV = 15,
		CRFSelectComboBoxItem = 16,
		CRFSelectListBoxItem = 17,
		CRFSelectMenuItem = 18,
		CRFSelectSystemMenuItem = 19,
		CRFSetFocus = 20,
		CRFSynthesizeText = 21,
	 }
}
