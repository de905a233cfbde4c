/*
 * Names the entries of two string tables by their position: StrTblID for general text and
 * StrTblIDErr for error and status messages. Neither enum assigns explicit values after its first
 * member, so each value is its position from 0, and MaxStrTblNum at the end equals the number of
 * entries before it. Inserting, removing or reordering a member shifts every later value. Some
 * names appear in both enums with different numbers, so the two cannot be used in place of each
 * other.
 */
using System;

namespace CanEditor.Src.String.Table
{
    /// <summary>
    /// Values are implicit, so for example ModelLr8450 = 0, Intel = 2, Interval_1ms = 8,
    /// Interval_1s = 17, Interval_1day = 31 and Range_1mV = 32. Adding a member before Interval_1s
    /// would make it 18. The default value of a StrTblID field is ModelLr8450.
    /// </summary>
    public enum StrTblID
    {
        /// <summary>
        /// As the member with value 0, this is also what an unassigned StrTblID holds.
        /// </summary>
        ModelLr8450
        ,ModelLr8450_01
        ,Intel
        ,Motorola
        ,Unsigned
        ,Signed
        ,Float
        ,Double
        ,Interval_1ms
        ,Interval_2ms
        ,Interval_5ms
        ,Interval_10ms
        ,Interval_20ms
        ,Interval_50ms
        ,Interval_100ms
        ,Interval_200ms
        ,Interval_500ms
        ,Interval_1s
        ,Interval_2s
        ,Interval_5s
        ,Interval_10s
        ,Interval_20s
        ,Interval_30s
        ,Interval_1min
        ,Interval_2min
        ,Interval_5min
        ,Interval_10min
        ,Interval_20min
        ,Interval_30min
        ,Interval_1h
        ,Interval_12h
        ,Interval_1day
        ,Range_1mV
        ,Range_2mV
        ,Range_5mV
        ,Range_10mV
        ,Range_20mV
        ,Range_50mV
        ,Range_100mV
        ,Range_200mV
        ,Range_1V
        ,Range_2V
        ,Range_10V
        ,Range_20V
        ,Range_100V
        ,Range_1_5V
        ,Range_100C
        ,Range_500C
        ,Range_2000C
        ,Range_100percent
        ,Range_10o
        ,Range_20o
        ,Range_100o
        ,Range_200o
        ,Range_1000ue
        ,Range_2000ue
        ,Range_5000ue
        ,Range_10000ue
        ,Range_20000ue
        ,Range_50000ue
        ,Range_100000ue
        ,Range_200000ue
        ,On 
        ,Off
        ,BitRate_50kbps
        ,BitRate_62_5kbps
        ,BitRate_83_3kbps
        ,BitRate_100kbps
        ,BitRate_125kbps
        ,BitRate_250kbps
        ,BitRate_500kbps
        ,BitRate_800kbps
        ,BitRate_1Mbps
        ,BitRate_2Mbps
        ,BitRate_2_5Mbps
        ,BitRate_4Mbps
        ,BitRate_5Mbps
        ,BitRate_8Mbps
        ,DBitRate_0_5M
        ,DBitRate_1_0M
        ,DBitRate_2_0M
        ,DBitRate_2_5M
        ,DBitRate_4_0M
        ,DBitRate_5_0M
        ,UnitKindU8550
        ,UnitKindU8551
        ,UnitKindU8552
        ,UnitKindU8553
        ,UnitKindU8554
        ,UnitKindU8555
        ,UnitKindU8556
        ,UnitKindLR8530
        ,UnitKindLR8531
        ,UnitKindLR8532
        ,UnitKindLR8533
        ,UnitKindLR8534
        ,UnitKindLR8535
        ,UnitKindLR8536
        ,UnitKindM7100
        ,UnitKindM7101
        ,UnitKindM7102
        ,UnitKindM7103
        ,UnitKindPulseDBC
        ,UnitKindAlmDBC
        ,UnitKindWCalcDBC
        ,ID
        ,LSB
        ,MSB
        ,UnitKind
        ,UnitKindPulse
        ,UnitKindAlarm
        ,Language
        ,LanguageJapanese
        ,LanguageEnglish
        ,LanguageChinese
        ,ComIf
        ,ComIfUsb
        ,ComIfLan
        ,Interval10ms
        ,Interval
        ,UpdateRate
        ,AnalogChMode
        ,UnitIdentifier
        ,AnalogChModeVoltage
        ,AnalogChModeTc
        ,AnalogChModeTcRtd
        ,AnalogChModeHumidity
        ,AnalogChModeResistance
        ,AnalogChModeStrain
        ,AnalogChModeCurrent
        ,AnalogChModePower
        ,CanMode
        ,CanModeReceive
        ,CanModeSend
        ,Port
        ,Port1
        ,Port2
        ,Ok
        ,Cancel
        ,Yes
        ,No            
        ,Edit
        ,Add
        ,Import
        ,Delete
        ,SelectDelete  
        ,AllDelete
        ,Sort
        ,FileOpen
        ,DbcAddData
        ,DbcAddId
        ,DbcNo 
        ,DbcMsg
        ,ReceiveSize
        ,ChStore
        ,ChSize
        ,ChKind
        ,ChKindCAN 
        ,ChKindIDCount
        ,ChFormat
        ,ChFormatNormal
        ,ChFormatExtended
        ,ChID
        ,ChStartBit
        ,ChBitLength
        ,ChByteOrder
        ,ChSign
        ,ChSignalName
        ,ChComment
        ,ChUnit
        ,ChInputKind
        ,ChInputKindFactor
        ,ChInputKindMaxMin
        ,ChFactor
        ,ChOffset
        ,ChMax
        ,ChMin
        ,LR8450DispSetting
        ,ChDispMax
        ,ChDispMin
        ,ChDispDigit
        ,ChDistFormat
        ,DispDecimal
        ,DispExp
        ,DispColor
        ,CalcThreshold
        ,SortItem
        ,SortAsc
        ,SortDesc
        ,AutoCalc
        ,ActMode          
        ,ActModeSingle    
        ,ActModeRegular   
        ,ActModeSinglePrg 
        ,ActModeRegularPrg
        ,Timing
        ,Periodic
        ,CycleTime
        ,FrameNum
        ,TimingStart
        ,TimingStop
        ,TimingTrig
        ,TimingAlarm
        ,FrameAlarmAll
        ,FrameAlarm1
        ,FrameAlarm2
        ,FrameAlarm3
        ,FrameAlarm4
        ,FrameAlarm5
        ,FrameAlarm6
        ,FrameAlarm7
        ,FrameAlarm8
        ,TimingManual
        ,Delay
        ,Frame      
        ,FrameList  
        ,SendInterval
        ,FrameType
        ,FrameTypeCAN
        ,FrameTypeExpCAN 
        ,FrameTypeCANFd
        ,FrameTypeExpCANFD
        ,PortIf
        ,PortIfCAN
        ,PortIfAckOn
        ,PortIfAckOff
        ,PortIfNonISO
        ,PortTerminator
        ,PortTerminatorMin
        ,PortRetry
        ,PortRetryOff
        ,PortRetryThree
        ,PortRetryInf
        ,PorBitRate
        ,Dlc
        ,Data
        ,SendData
        ,SendID
        ,RecieveTotalCh
        ,RecieveCH
        ,PortPoint
        ,PortDBitRate
        ,PortDPoint
        ,AppTitle
        ,New
        ,Open
        ,SettingFileOpen
        ,AllFile 
        ,Save
        ,SettingFileSave
        ,Setting
        ,Help
        ,Search
        ,UnRegist  
        ,Receive
        ,Send
        ,Title
        ,Scomment
        ,Sserial
        ,Saddress
        ,Slanport
        ,Susbport
        ,correctID
        ,Sresearch
        ,Sregist
        ,Sself
        ,Sback
        ,Sportnumber
        ,ComPort
        ,OutIDassign
        ,Outreflesh
        ,Extend
        ,Outp1F
        ,Outp2F
        ,OutNone
        ,OutSameID
        ,OutOverID
        ,OutLFerr
        ,OutOverCh5ms
        ,OutOverCh10ms
        ,OutOverCh20ms
        ,OutTEdit
        ,OutTNo
        ,OutTCh
        ,OutTMeasure
        ,OutTMode
        ,OutTComment
        ,OutTID
        ,OutTFrame
        ,OutTSigname
        ,OutTinterval
        ,OutTScale
        ,OutTScaleOFF
        ,OutTScaleValid
        ,OutToutput
        ,OutMOutput
        ,OutMNonOut
        ,OutMReverse
        ,OutMP1
        ,OutMP2
        ,Grouping
        ,ConvertRatio
        ,OffSet
        ,ScaleUnit
        ,CreateDBC
        ,DBCFiles
        ,CantCreateDBC
        ,SendToLR8450Err
        ,StartFConnect 
        ,StartFOpen    
        ,StartFSelect  
        ,StartFContinue
        ,StartFCheck   
        ,SelectUnit
        ,SelectUseAsCAN
        ,PluginU
        ,RemoteU
        ,StartID
        ,OnlyOutput
        ,Valid
        ,InvalidEventFrame
        ,Model
        ,OutTerritoryErr
        ,NonConfCombination
        ,OptimalValue
        ,StartCANEditor
        ,GlobalSetting
        ,OutputWarning
        ,DispFormat
        ,DontShowStart
        ,DBCFile
        ,RangeAuxiliaryUnit
        ,ImportSetting
        ,OutputRest
        ,SelectHeading
        ,SelectAll
        ,SelectCANLR8102
        ,SelectCAN
        ,SelectExceptCAN
        ,SelectApp
        ,RecieveMode
        ,OutputMode
        ,OutputMode_short
        ,SearchMode
        ,ConnectFail
        ,InvalidPortNum
        ,NotSelected
        ,LoadColon
        ,ModeSwitchErr
        ,RecieveCANTab
        ,SendFrameTab
        ,IdRangeCopyStandard
        ,IdRangeCopyExtended
        ,AckOffInvalid
        ,ConfigMismatch
        ,SendConfirm
        ,CInitializeSetting
        ,OverWriteSetting
        ,OverWriteDBC
        ,AsSearchMode
        ,ErrCode
        ,WarningCode
        ,DbcSignalNum
        ,FormDbcImport
        ,DBCFilesImport
        ,FormImputItem
        ,FormEventMain
        ,FormEventFrame
        ,FormChRelocation
        ,FormChCopy
        ,CanNotSetting
        ,OpenManual
        ,AppVersion
        ,InitializeSettings
        ,AppIni
        ,IniAllSettings
        ,InputMenuUpper
        ,InputMenuLowwer
        ,InputMenuRelocate
        ,InputMenuCopy
        ,InputMenuColor
        ,RelocationExp
        ,RelocationCond
        ,CopyCond
        ,CopySelectedItem
        ,CopyAllItem
        ,CopyExp
        ,CopySource
        ,CopyItem
        ,DeleteSelectedItem
        ,DeleteAll
        ,CharCode
        ,ShiftJis
        ,UTF8
        ,UTF16
        ,IdRangeStandard
        ,IdRangeExtended
        ,DataLenRange
        ,StartBitRange
        ,FrameDelay
        ,FrameDelayNo1
        ,SendIntervalUnit
        ,NumberTitle
        ,ValueRange
        ,ValueRangeDbl
        ,EffectiveDigit5
        ,EffectiveDigit11
        ,InvalidUpperLower
        ,InvalidFactor
        ,InvalidBitField
        ,CopySetting
        ,PasteSetting
        ,Processing
        ,Receiving
        ,Sending
        ,RestartCheck
        ,TimeOutput 
        ,Change2CAN
        ,LR8102Str
        ,LR8450Type
        ,LR8102Type
        ,DBCFilter
        ,DBCFilterSettings
        ,DBCFilterCond
        ,DBCFilterOR
        ,DBCFilterAND
        ,DBCDistinction
        ,MaxStrTblNum
    };

    /// <summary>
    /// ConnectFail is 0 here but has a different value in StrTblID, and the same holds for
    /// InvalidPortNum, NotSelected, ConfigMismatch, SendToLR8450Err, CantCreateDBC and
    /// ModeSwitchErr. With 50 entries before it, MaxStrTblNum here is 50.
    /// </summary>
    public enum StrTblIDErr
    {
        /// <summary>
        /// Explicitly 0, so an unassigned StrTblIDErr holds ConnectFail, not NoErr (38) or NONE
        /// (49). The later members count up by one each, for example SendSuccess = 7 and
        /// CantCreateDBC = 24.
        /// </summary>
        ConnectFail = 0                 /*通信が確立しませんでした*/
        ,InvalidPortNum                 /*ポート番号を確認してください                                               */
        ,NotSelected                    /*SD/USBが選択されていません                                                 */
        ,ConfigMismatch                 /*LR8102との接続に失敗しました。ワイヤレスパススルーが解除されていません	*/
        ,SendToLR8450Err                /*LR8450へメッセージ送信できませんでした                                     */
        ,SendFailed                     /*送信できません。設定の確認、ワイヤレスパススルーの確認をしてください		*/
        ,SendFailedMay                  /*送信できない可能性があります。設定の確認、ワイヤレスパススルーの確認をしてください*/
        ,SendSuccess                    /*送信完了しました。サンプリング周期、トリガ状態を確認してください			*/
        ,ReceiveSuccess                 /*受信完了しました													*/
        ,ComPortErr                     /*COMポートが表示されません。DBC構成ファイルは本体へ送信できません。USB-(PC)接続後、アプリケーションを再起動してください	*/
        ,ConnectFailToLR8450            /*LR8450との接続に失敗しました。											*/
        ,BusyLR8450                     /*Busy(LR8450)	*/
        ,RequiresOptimization           /*この設定項目では受信(送信）ができない環境です。*/
        ,CANUnitErr                     /*本器にCANユニット（LR8551）が装着されていないため、この設定はできません。*/
        ,ReceiveFailed                  /*受信できません。設定の確認、ワイヤレスパススルーの確認をしてください		*/
        ,requiredUpdate
        ,ChangedUDPSettings             /*ご注意！アプリケーション既定の「ポート番号」が変更されています。変更後、連続通信するには本器を再起動してください。*/
        ,InvalidValue_Recieve           /*受信メッセージ表示の入力値が無効です。	*/
        ,IllegalDBCfile                  /*DBCファイルにエラーがあるため、DBCファイルをMAY送信できません。*/
        ,NotFindApp
        ,MaxSize
        ,MultipleChoice
        ,DbcFactorErr                   /*DBCファイル内の信号名「<Signal>」の変換係数「<Factor>」は無効です。(アプリケーションの入力有効値は999,999(小数は5桁まで)以内です)*/
        ,InvalidValue_Event             /*イベントの入力値が無効です。	*/
        ,CantCreateDBC                 /*DBC構成ファイルの保存ができませんでした*/
        ,OutputChZero                   /*出力信号が設定されていません*/
        ,SavedErrDBCP1                  /*DBC構成ファイルの作成はできましたが、「*.prm」「*.chn」の作成にて例外エラーが発生しました。*/
        ,SavedErrDBCP2                 /*保存先ディレクトリにアクセスできない可能性があります*/
        ,InvalidValue_Output
        ,ModeSwitchErr
        ,AlreadyActive                  /*ビューアーは起動しています。*/
        ,ReadSuccess                   /*設定値の読み込みに成功しました(ビューアーの設定値)*/
        ,ReadFailed                    /*設定値の読み込みに失敗しました(ビューアーの設定値)*/
        ,SaveSuccess                   /*設定値の保存に成功しました(ビューアーの設定値)*/
        ,FailedSave                    /*設定値の保存に失敗しました(ビューアーの設定値)*/
        ,CSettingInitialized           /*CANEditorの設定値が初期化されました*/
        , SettingInitialized           /*LR8102の設定が初期化されました*/
        , InvalidValue
        , NoErr
        , AuthErr
        , PathErr
        , DataErr
        , AccessErr
        , CapacityErr
        , AnyErr
        , UnexpectedErr
        , NeedVerUP
        , OnlyTimeErr
        , TimeIdErr
        , NONE
        , MaxStrTblNum
        }
}
