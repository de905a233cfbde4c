/*
 * Holds a fixed, built-in table of numbered application messages, each with its text in several
 * languages. Each entry pairs an integer code with a small category number and five strings.
 * Entries are grouped by hundreds (100s connection, 200s transfer with the logger, 500s DBC file
 * creation, 700s file access, 800s CAN unit output). No lookup code is defined here, so callers
 * must search `StringData` by code themselves, for example with LINQ.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CanEditor.Src.String.Table
{
    /// <summary>
    /// Has no instance members; all content lives in the static `StringData` table and the nested
    /// item type.
    /// </summary>
    class StrTblErr
    {
        /// <summary>
        /// Immutable value type: every property is get-only and is set once by the constructor. A
        /// `default(StrErrItem)`, which is what LINQ's `FirstOrDefault` returns when no code
        /// matches, has `ID` 0, `type` 0 and a null `List`, so a failed lookup must be caught
        /// before reading the texts.
        /// </summary>
        public struct StrErrItem
        {
            /// <summary>
            /// Message code. Every code in the table is unique, though some codes share identical
            /// text (300, 400, 504 and 608 all read "There are items with an invalid value.").
            /// </summary>
            public int ID { get; }
            /// <summary>
            /// Category number; the table uses only 0, 1 and 2. Entries with the same text can
            /// still differ here; for example, codes 100 and 207 both say they could not connect
            /// and both use 2.
            /// </summary>
            public int type { get; }
            /// <summary>
            /// Texts indexed by language slot: 0 Japanese, 1 English, 2 Chinese, while slots 3 and
            /// 4 are empty strings in every entry. `IReadOnlyCollection` has no indexer, so a slot
            /// is read with `ElementAt(n)`; `ElementAt(1)` on code 202 gives "Sending has failed."
            /// </summary>
            public IReadOnlyCollection<string> List { get; }
            /// <summary>
            /// Stores the three arguments as given. `List` keeps the collection that was passed in,
            /// so a caller that kept the array could still change the texts.
            /// </summary>
            public StrErrItem(int ID, int type, IReadOnlyCollection<string> List)
            {
                // The parameters share the property names, so `this.` is needed to assign the
                // property and not the parameter itself; the same applies to the next two lines.
                this.ID = ID;
                this.type = type;
                this.List = List;
            }
        }

        /// <summary>
        /// Built once when the class is first used; `readonly` fixes the reference, and the element
        /// type exposes no setters. Code 999 is the last entry and has all five strings empty, so
        /// showing it displays blank text in every language.
        /// </summary>
        public static readonly IReadOnlyCollection<StrErrItem> StringData = new List<StrErrItem> {
            new StrErrItem(100, 2, new[] { "接続できませんでした。", "Connection cannot be established.", "无法连接。", "", "" }),
            new StrErrItem(101, 1, new[] { "不正なポート番号です。", "The port number is invalid.", "端口号不正确。", "", "" }),
            new StrErrItem(102, 1, new[] { "選択されていません。", "No logger is selected.", "未选择。", "", "" }),
            new StrErrItem(200, 2, new[] { "ロガーとユニット構成が異なるため送信できません。", "Data cannot be sent. The unit configuration is not the same for the logger and PC.", "因单元构成与采集仪不同而无法发送。", "", "" }),
            new StrErrItem(201, 2, new[] { "測定値出力モードのユニットにエラーがあるため送信できません。", "Data cannot be sent. There is an error in the unit in the measured value output mode.", "因处于测量值输出模式的单元发生错误而无法发送。", "", "" }),
            new StrErrItem(202, 2, new[] { "送信に失敗しました。", "Sending has failed.", "发送失败。", "", "" }),
            new StrErrItem(203, 1, new[] { "送信に失敗した可能性があります。", "Sending may have failed.", "可能是发送失败。", "", "" }),
            new StrErrItem(204, 0, new[] { "送信に成功しました。", "The data was sent successfully.", "发送成功。", "", "" }),
            new StrErrItem(205, 0, new[] { "受信に成功しました。", "The data was received successfully.", "接收成功。", "", "" }),
            new StrErrItem(206, 2, new[] { "COMポートエラー", "COM port error", "COM端口错误", "", "" }),
            new StrErrItem(207, 2, new[] { "接続できませんでした。", "Failed to connect.", "无法连接。", "", "" }),
            new StrErrItem(208, 1, new[] { "測定中、ファイル処理中、モニター中などは設定の送受信を行うことができません。", "When the logger is busy during measurement, file processing, or monitoring, the settings data cannot be transmitted.", "测量期间、文件处理期间或监控期间等情况下，无法收发设置。", "", "" }),
            new StrErrItem(209, 1, new[] { "記録間隔、保存形式、測定ON数の最適化が必要です。", "The recording interval, save format, and measurement ON count need to be optimized.", "需要优化记录间隔、保存格式与测量ON数。", "", "" }),
            new StrErrItem(210, 1, new[] { "CANユニットの登録情報が異常です。", "The registration information of the CAN Unit is incorrect.", "CAN单元的注册信息发生异常。", "", "" }),
            new StrErrItem(211, 2, new[] { "受信に失敗しました。", "Receiving has failed.", "接收失败。", "", "" }),
            new StrErrItem(212, 2, new[] { "ロガーのバージョンアップが必要です。", "The logger version needs to be updated.", "需要对采集仪进行版本升级。", "", "" }),
            new StrErrItem(213, 0, new[] { "測定値出力機能を変更しました。", "Changed the measured value output function.", "更改了测量值输出功能。", "", "" }),
            new StrErrItem(300, 1, new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。", "", "" }),
            new StrErrItem(301, 2, new[] { "無効なファイルです。", "Invalid file", "文件无效。", "", "" }),
            new StrErrItem(302, 2, new[] { "アプリケーションが見つかりません。", "The application cannot be found.", "找不到应用程序。", "", "" }),
            new StrErrItem(303, 2, new[] { "これ以上追加することはできません。", "No more channels can be added.", "无法添加更多。", "", "" }),
            new StrErrItem(304, 1, new[] { "選択対象が一つの時に有効です。", "It is enabled when the selection target is 1.", "选择对象为一个时有效。", "", "" }),
            new StrErrItem(305, 2, new[] { "ファクターの値が0となっている設定が存在するためインポートできません。", "The definition cannot be imported. There are settings with the factor  value being 0.", "因存在系数值为0的设置而无法导入。", "", "" }),
            new StrErrItem(400, 1, new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。", "", "" }),
            new StrErrItem(500, 2, new[] { "エラーが発生しているためDBCファイルを作成できません。", "A DBC file cannot be created due to an error.", "因发生错误而无法创建DBC文件。", "", "" }),
            new StrErrItem(501, 1, new[] { "出力Ch数が0の場合、作成されません。", "A DBC file is not created when the number of output channels is 0.", "输出Ch数为0时不创建。", "", "" }),
            new StrErrItem(502, 2, new[] { "DBCファイルの作成に失敗しました。(ポート1)", "Failed to create DBC file (Port 1).", "DBC文件创建失败。（端口1）", "", "" }),
            new StrErrItem(503, 2, new[] { "DBCファイルの作成に失敗しました。(ポート2)", "Failed to create DBC file (Port 2).", "DBC文件创建失败。（端口2）", "", "" }),
            new StrErrItem(504, 1, new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。", "", "" }),
            new StrErrItem(600, 1, new[] { "他のユニットで測定値出力モードが設定されています。測定値出力モードはCANユニット1台のみ設定可能です。", "Another unit is set in the measured value output mode. Only one CAN Unit be set in the measured value output mode.", "其它单元被设为测量值输出模式。\n仅1台CAN单元可设为测量值输出模式。", "", "" }),
            new StrErrItem(601, 2, new[] { "既に起動しています。", "CAN Editor is already running.", "已启动。", "", "" }),
            new StrErrItem(602, 0, new[] { "読み込みに成功しました。", "The file was loaded.", "读取成功。", "", "" }),
            new StrErrItem(603, 2, new[] { "ファイルの読み込みに失敗しました。", "Failed to load the file.", "文件读取失败。", "", "" }),
            new StrErrItem(604, 0, new[] { "保存に成功しました。", "The file was saved.", "保存成功。", "", "" }),
            new StrErrItem(605, 2, new[] { "保存に失敗しました。", "Failed to save file.", "保存失败。", "", "" }),
            new StrErrItem(606, 0, new[] { "CAN設定が初期化されました。", "The CAN settings were initialized.", "CAN设置已被初始化。", "", "" }),
            new StrErrItem(607, 0, new[] { "設定が初期化されました。", "The settings were initialized.", "设置已被初始化。", "", "" }),
            new StrErrItem(608, 1, new[] { "値が不正な項目があります。", "There are items with an invalid value.", "有数值不正确的项目。", "", "" }),
            new StrErrItem(700, 0, new[] { "Success", "Success", "成功", "", "" }),
            new StrErrItem(701, 2, new[] { "指定場所へのアクセス権がありません。", "There is no access right to the specified location.", "没有指定位置的访问权。", "", "" }),
            new StrErrItem(702, 2, new[] { "ファイルの指定場所が不正です。", "The specified file location is invalid.", "文件的指定位置不正确。", "", "" }),
            new StrErrItem(703, 2, new[] { "対応していないファイル形式のため読み込めません。", "The file cannot be loaded. The file format is not supported.", "因文件格式不受支持而无法读取。",  "", "" }),
            new StrErrItem(704, 2, new[] { "ファイルのアクセスに失敗しました。", "File access has failed.", "文件存取失败。", "", "" }),
            new StrErrItem(705, 2, new[] { "保存可能なデータ容量が不足しています。", "The available storage capacity is low.", "可保存的数据容量不足。", "", "" }),
            new StrErrItem(706, 2, new[] { "ファイル処理に失敗しました。", "File processing has failed.", "文件处理失败。", "", "" }),
            new StrErrItem(707, 2, new[] { "予期せぬエラーが発生しました。設定が壊れているおそれが有ります。", "An unexpected error occurred. The settings may be corrupt.", "发生意想不到的错误。可能是设置已损坏。", "", "" }),
            new StrErrItem(800, 0, new[] { "CANユニットのバージョンアップが必要です。", "CAN unit needs to be upgraded.", "需要给CAN信号模块升级版本", "", "" }),
            new StrErrItem(801, 1, new[] { "時刻単体の出力は出来ません。", "Time alone cannot be output.", "无法只记录时间", "", "" }),
            new StrErrItem(802, 1, new[] { "時刻出力のIDは他のIDと異なる必要があります。", "The ID of the time output must be different from other IDs.", "记录时间的ID必须和其他ID不同", "", "" }),
            new StrErrItem(999, 0, new[]{"","","","",""}),
        };
    }
}
