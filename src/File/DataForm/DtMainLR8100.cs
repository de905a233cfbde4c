/*
 * Declares blittable structs that mirror a binary settings record byte for byte. FormDtMain holds
 * fifteen blocks in a fixed order, and it begins with a 256-byte DtFile header whose per-block
 * size fields follow that same order. Blocks specific to this form are declared here, while the
 * save, numeric calculation, system, external, interface, status and unit-entry types are reused
 * from DtMain.FormDtMain. Repeated entries such as channels, triggers, wave calculations and power
 * data are stored as raw fixed byte arrays, so they are reached by byte offset using per-entry
 * structs like DtChannelOne or DtWaveCalOne.
 */
namespace CanEditor.Src.File.DataForm{
	public class DtMainLR8100{
		/// <summary>
		/// The field order here matches the order of the size fields in DtFile, from file and unit
		/// through status and power, so reordering either side breaks that pairing.
		/// </summary>
		public struct FormDtMain{
			public	DtFile	m_dtFile;		//dtFile
			public	DtUnit	m_unit;			//dtuArray
			public	DtRecord	m_record;		//dtRecord
			public	DtMain.FormDtMain.DtSave	m_save;			//dtSave
			public	DtDisp m_disp;			//dtDisp
			public	DtChannel	m_channel;		//dtChArray
			public	DtTrig	m_trig;			//dtTriggerArray
			public	DtAlarm	m_alarm;		//dtAlarmArray
			public	DtMain.FormDtMain.DtNumCalc	m_numCalc;		//dtNumCalc
			public	DtWaveCalc	m_waveCalc;		//dtWaveCalc
			public	DtMain.FormDtMain.DtSystem	m_system;		//dtSystem
			public	DtMain.FormDtMain.DtExternal	m_external;		//dtExternal
			public	DtMain.FormDtMain.DtIf m_if;			//dtInterface
			public	DtMain.FormDtMain.DtStatus 	m_status;		//dtStatus
			public	DtPower	m_power;		//dtPower
			/// <summary>
			/// Adds up to 256 bytes with no padding: the 6 reserved bytes put the short version at
			/// offset 30, the 16 reserved bytes start the fifteen int sizes at offset 48 (they end
			/// at 108), and then come 68 reserved bytes, six shorts ending at 188, and 68 more.
			/// </summary>
			public unsafe struct DtFile{
				public fixed byte	m_header[4];
				public fixed byte	m_modelName[12];
				public int m_fileSize;
				public int m_reserve1;
				public fixed byte	m_reserve2[6];
				public short m_fileVersion;
				public fixed byte	m_reserve3[16];
				public int	m_dtFileSize;
				public int	m_dtUnitSize;
				public int	m_dtRecordSize;
				public int	m_dtSaveSize;
				public int	m_dtDisplaySize;
				public int	m_dtChannelSize;
				public int	m_dtTriggerSize;
				public int	m_dtAlarmSize;
				public int	m_dtNumCalSize;
				public int	m_dtWaveCalSize;
				public int	m_dtSystemSize;
				public int	m_dtExternalSize;
				public int	m_dtInterfaceSize;
				public int	m_dtStatusSize;
				public int	m_dtPowerSize;
				public fixed byte m_reserver4[68];
				/// <summary>
				/// Each pair gives one entry's byte size and an entry count, for units, channels
				/// and wave calculations in turn.
				/// </summary>
				public short	m_dtUnitOneSize;
				public short	m_MaxNumUnit;
				public short	m_dtChannelOneSize;
				public short	m_MaxNumChannel;
				public short	m_dtWaveCalOneSize;
				public short	m_MaxNumWaveCal;
				public fixed byte m_reserver5[68];
			};
			/// <summary>
			/// Ten separate fields rather than an array keep the entries inline, so the struct
			/// stays a fixed-size value type.
			/// </summary>
			public struct DtUnit{
				public DtMain.FormDtMain.DtUnitOne m_unit1;
				public DtMain.FormDtMain.DtUnitOne m_unit2;
				public DtMain.FormDtMain.DtUnitOne m_unit3;
				public DtMain.FormDtMain.DtUnitOne m_unit4;
				public DtMain.FormDtMain.DtUnitOne m_unit5;
				public DtMain.FormDtMain.DtUnitOne m_unit6;
				public DtMain.FormDtMain.DtUnitOne m_unit7;
				public DtMain.FormDtMain.DtUnitOne m_unit8;
				public DtMain.FormDtMain.DtUnitOne m_unit9;
				public DtMain.FormDtMain.DtUnitOne m_unit10;
			}
			public unsafe struct DtRecord{
				private const byte kMaxStrTitleComment = 40;
				/// <summary>
				/// 41 elements, so m_titleComment spans 82 bytes; with the 14 reserved bytes, m_rec
				/// starts at offset 96.
				/// </summary>
				public const byte kMaxStrTitleCommentPNull = DtRecord.kMaxStrTitleComment + 1;
				private const long kDefaultSampleNum = 0;
				private const short kDefaultStorageWord = 0;

				public	fixed short m_titleComment[kMaxStrTitleCommentPNull];
				public fixed byte	m_reserve1[14];
				public DtMain.FormDtMain.DtRecTime	m_rec;
				public DtMain.FormDtMain.DtRecTime	m_reserve2;
				public long	m_sampleNum;
				public short	m_storageWord;
				public fixed byte	m_reserve3[6];
				public long	m_extSampleNum;
				public byte	m_extSlope;
				public byte	m_extFilter;
				public fixed byte	m_reserve4[4];
				public byte m_syncSet;
				public byte m_syncMasterSlave;
				public	DtMain.FormDtMain.DtReserveTime	m_start;
				public	DtMain.FormDtMain.DtReserveTime	m_stop;
				public fixed byte	m_reserve5[32];
				public fixed byte	m_reserve6[560];
			};

			/// <summary>
			/// 112 bytes per entry: 16 bytes of number, storage mode and reserve, an 82-byte
			/// comment, then 14 reserved. The 179200 bytes of DtPower.m_ch equal exactly 1600 of
			/// these.
			/// </summary>
			public unsafe struct DtPowerCh{
				public short	m_chNo;
				public byte m_storage;/*0:on 1:off 2:calc*/
				public fixed byte	m_reserve[13];
				public fixed short	m_comment[41];
				public fixed byte	m_reserve2[14];
			};

			/// <summary>
			/// 32 bytes made only of byte fields, so no alignment padding arises.
			/// </summary>
			public unsafe struct DtPowerModule{
				public byte m_wiring;
				public byte m_vectorConv;
				public fixed byte	m_reserve1[2];
				public byte m_syncType;
				public byte m_syncSrc;
				public fixed byte	m_reserve2[2];
				public byte m_uHarmCh;
				public byte m_uHarmType;
				public byte m_iHarmCh;
				public byte m_iHarmType;
				public byte m_pHarmCh;
				public byte m_pHarmType;
				public fixed byte	m_reserve[18];
			};
			/// <summary>
			/// 448 bytes with the module settings at offset 32; DtPower.m_unit's 1792 bytes equal
			/// exactly four of these.
			/// </summary>
			public unsafe struct DtPowerUnit{
				public fixed byte	m_reserve1[32];
				public DtPowerModule	m_dtModule;
				public fixed byte	m_reserve2[384];
			};

			public unsafe struct DtChUnitVTU{//DT_VTU_CH_UNIT_INFO
				public byte m_input;
				public fixed byte	m_range[7];
				public byte m_tcKinds;
				public byte m_tcRJC;
				public byte m_rtdKinds;
				public byte m_rtdConnect;
				public byte m_humiditySensor;
				public byte m_thermistorConnect;
				public byte m_thermistorType;
				public byte m_tempThRange;
				/// <summary>
				/// Num counts the seven kinds, 0 to 6. Min, Max and Default are aliases, and
				/// because the enum is private, m_input is compared as a raw byte outside this
				/// struct.
				/// </summary>
				private enum Input : byte{
					  Voltage  = 0x00
					, Tc = 0x01
					, Rtd = 0x02
					, Humidity = 0x03
					, Resistance = 0x04
					, Thermistor_T = 0x05
					, Thermistor_R = 0x06
					, Num = 0x07
					, Min = Input.Voltage
					, Max = Input.Thermistor_R
					, Default = Input.Voltage
				};
			};

			public unsafe struct DtChStorage{
				public double	m_calcThreshold;
				public byte	m_storage;
				public fixed byte	m_reserve2[7];
				public DtChUnitVTU m_chUnitVTU;
				public DtMain.FormDtMain.DtChUnitVolt	m_chUnitVolt;
				public DtMain.FormDtMain.DtChUnitStrain	m_chUnitStrain;
				public DtMain.FormDtMain.DtChUnitPulse	m_chUnitPulse;
				public DtMain.FormDtMain.DtChUnitHighVolt	m_chUnitHighVolt;
				public fixed byte	m_reserve3[12];
				public fixed byte	m_chThermistor[112];
				public fixed byte	m_reserve4[32];
			};

			/// <summary>
			/// The 3 reserved bytes put the long m_sheet at offset 8, and the fields before
			/// m_storage fill 256 bytes.
			/// </summary>
			public unsafe struct DtChannelOne{
				public	short	m_chNo;
				public	byte	m_waveDraw;
				public	byte	m_waveColor;
				public	byte	m_unitInfo;
				public	fixed byte	m_reserve1[3];

				public	long	m_sheet;

				public 	fixed byte	m_reserve2[8];
				public	fixed byte	m_scaling[120];

				public	fixed short	m_comment[41];
				public 	fixed byte	m_reserver3[14];
				public 	fixed byte	m_v[4];
				public 	fixed byte	m_t[4];
				public 	fixed byte	m_h[4];
				public 	fixed byte	m_r[4];

				public	DtChStorage	m_storage;
			};

			/// <summary>
			/// Held as raw bytes instead of an array, which keeps the block inline; each entry is
			/// reached by byte offset.
			/// </summary>
			public unsafe struct DtChannel{
				public	fixed byte	m_ch[144480];
			};

			public unsafe struct DtPower{
				public fixed byte m_unit[1792];
				public fixed byte m_ch[179200];
				public fixed byte m_reserve2[12800];
				public fixed byte m_reserve3[38400];
			};

			/// <summary>
			/// 240 bytes per entry: the double sits at 8, the long at 16, the unit text at 24 and
			/// the comment at 40. DtWaveCalc's 7200 bytes hold exactly 30 of these.
			/// </summary>
			public unsafe struct DtWaveCalOne{
				public	byte	m_chNo;
				public	byte	m_waveDraw;
				public	byte	m_waveColor;
				public	byte	m_storage;
				public	fixed byte	m_reserve1[4];

				public	double	m_calcThreshold;

				public	long	m_sheet;

				public	fixed short	m_unit[8];

				public	fixed short	m_comment[41];
				public	fixed byte	m_reserve[118];
			};

			public unsafe struct DtWaveCalc{
				public	fixed byte m_waveCalc[7200];
			};
			/// <summary>
			/// The 2 reserved bytes and the single m_filter byte place m_filterNum at offset 10 and
			/// m_sheet at 16, so both are naturally aligned.
			/// </summary>
			public unsafe struct DtAlarmOne{
				public	byte	m_chNo;
				public	byte	m_waveDraw;
				public	byte	m_waveColor;
				public	fixed byte	m_reserve0[2];

				public	byte	m_or_and;
				public	byte	m_tcBurnOut;
				public	byte	m_WLAN_Error;
				public	byte	m_lowBattery;

				public	byte	m_filter;
				public	short	m_filterNum;
				public	fixed byte	m_reserve1[4];

				public	long	m_sheet;
				public	fixed byte	m_reserve2[6];

				public	fixed short	m_comment[41];
				/// <summary>
				/// This large reserved tail fixes the stride of each alarm entry within
				/// DtAlarm.m_alarm: its kMaxNumAlarm (4) entries of 10720 bytes fill the block.
				/// </summary>
				public	fixed byte	m_reserve[10608];
			};

			public unsafe struct DtDisp{
				public	fixed byte	m_disp[16];
			};

			/// <summary>
			/// Trigger settings are kept as 21280 opaque bytes, so any structure inside them has to
			/// be read by offset.
			/// </summary>
			public unsafe struct DtTrig{
				public	fixed byte	m_trig[21280];
			};

			/// <summary>
			/// The enable byte plus 15 reserved bytes make a 16-byte head, so m_alarm starts at
			/// offset 16 and the whole struct is 42896 bytes.
			/// </summary>
			public unsafe struct DtAlarm{
				public	byte	m_enable;
				public	fixed byte	m_reserve[15];
				public	fixed byte	m_alarm[42880];
			};
		}
	}
}
