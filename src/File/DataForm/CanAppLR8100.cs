namespace CanEditor.Src.File.DataForm
{
    /// <summary>
    /// CAN設定用データファイル操作
    /// </summary>
    public class CanAppLR8100
    {
        #region "構造体"

        /// <summary>
        /// CAN設定用データフォーマット
        /// </summary>
        public unsafe struct FormCanApp
        {
            /// <summary>
            /// ファイル設定
            /// </summary>
            public CanApp.FormCanApp.AppFile m_AppFile;

            /// <summary>
            /// システム設定
            /// </summary>
            public CanApp.FormCanApp.AppSystem m_AppSystem;

            /// <summary>
            /// Unit設定
            /// </summary>
            public CanApp.FormCanApp.CanUnitApp m_unit;

            /// <summary>
            /// Channel設定
            /// </summary>
            public CanApp.FormCanApp.CanChannelApp m_channel;

            /// <summary>
            /// UserFrame設定
            /// </summary>
            public CanApp.FormCanApp.CanUserFrameApp m_userFrame;

            /// <summary>
            /// MeasOutput設定
            /// </summary>
            public CanMeasOutputApp m_measOutput;

            /// <summary>
            /// MeasOutput設定
            /// </summary>
            public struct CanMeasOutputApp
            {
                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit1;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit2;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit3;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit4;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit5;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit6;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit7;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit8;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit9;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit10;

                /// <summary>
                /// Unit
                /// </summary>
                public CanMainLR8100.FormCanMain.UnitMeasOutput m_unit11;
            }
        }
        #endregion "構造体"
    }
}
