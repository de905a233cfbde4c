/*
 * Holds the application's version and release strings as compile-time constants; the class keeps
 * no state and its constructor does nothing.
 */
namespace CanEditor.Src
{
    class AppInfo
    {
        #region メンバ

        public const string Version = "V1.50";          // バージョン番号

        public const string Release = "190805";         // リリース年月日

        #endregion

        #region メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppInfo()
        { }

        #endregion
    }
}
