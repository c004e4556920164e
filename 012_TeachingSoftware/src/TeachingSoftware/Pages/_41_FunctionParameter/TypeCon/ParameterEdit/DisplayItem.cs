using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit
{
	/// <summary>
	/// One parameter row: raw value string, editability, and a private copy of its attribute used
	/// for formatting and for building select choices.
	/// </summary>
	public class DisplayItem
	{
		public bool CanEdit { get; private set; }
		public int Number { get; private set; } = -1;           //!< パラメータ番号
		public string Value { get; private set; } = string.Empty;
		public InputType InputType { get; private set; }        //!< 入力種別
		public Dictionary<int, string> ListSelection { get; private set; } = new();    //!< リスト選択用コレクション
		public AttributeItemUserParameter ItemAttribute { get; private set; } = new();

		public DisplayItem(int number, string value, bool canEdit, InputType inputType, AttributeItemUserParameter attribute)
		{
			Number = number;
			Value = value;
			CanEdit = canEdit;
			InputType = inputType;
			// The attribute is cloned so later changes to the caller's object do not alter this
			// row's formatting or limits.
			ItemAttribute = attribute.Clone();
		}

		/// <summary>
		/// ListSelection is not rebuilt here; if the new attribute changes the input type or
		/// limits, GenerateListSelection must be called again.
		/// </summary>
		public void UpdateData(string value, bool canEdit, AttributeItemUserParameter attribute)
		{
			Value = value;
			CanEdit = canEdit;
			ItemAttribute = attribute.Clone();
		}

		public string GetDisplayText()
		{
			string displayText = string.Empty;
			// Formatting follows ItemAttribute.InputType, not the InputType property set in the
			// constructor, so the two can differ.
			switch(ItemAttribute.InputType)
			{
				case InputType.Text:
					// A non-numeric value shows as zero instead of throwing; with 2 decimal places
					// "abc" displays as "0.00".
					if (!decimal.TryParse(Value, out decimal data))
					{
						data = 0;
					}
					// "N" format adds group separators and rounds to the given places, e.g. 1234.5
					// with 2 places becomes "1,234.50" under an invariant-style culture.
					string format = $"N{ItemAttribute.DigitDecimalPlaces}";
					displayText = data.ToString(format);
					break;

				case InputType.Select:
					// An empty or non-integer value yields an empty string, as does a key that was
					// filtered out by the limits.
					if(int.TryParse(Value, out int key) && ListSelection.ContainsKey(key))
					{
						displayText = ListSelection[key];
					}
					break;

				case InputType.Octet:
				default:
					displayText = Value;
					break;
			}

			return displayText;
		}

		//! ListSelection生成
		//! パラメータ番号と、入力種別がコンボボックスのときのみコンボボックスに表示する項目を生成する
		internal void GenerateListSelection(ControllerSeries controllerSeries)
		{
			// Only select-type rows get choices; calling this for any other type leaves
			// ListSelection unchanged.
			if(ItemAttribute.InputType != InputType.Select) { return; }
			ListSelection.Clear();

			// The EC series has its own numbering; unlisted EC numbers return with no choices and
			// never fall through to the general table below.
			if(controllerSeries == ControllerSeries.EC)
			{
				switch (Number)
				{
					case 3: //リバースレンジ
						RegistListSelection(0, "0:逆"); //! 出力はEQUAL値を設定する
						RegistListSelection(1, "1:正");
						return;

					case 5:	//原点センサ不使用
					case 6: //原点直前出力
					case 10: //パーキングモード
					case 13: //比較出力機能
						RegistListSelection(0, "0:無効");
						RegistListSelection(1, "1:有効");
						return;
					case 7:	//ソフトリミット不使用
					case 8: //ブレーキ不使用
						RegistListSelection(0, "0:有効");
						RegistListSelection(1, "1:無効");
						return;
					case 9:	//速度出力形式
						RegistListSelection(0, "0:ダブル");
						// Registration order sets dictionary enumeration order, so 5 is listed
						// before 3 and 4 on purpose for the display order.
						RegistListSelection(5, "5:ダブル(マルチI/O有)");
						RegistListSelection(3, "3:シングル");
						RegistListSelection(4, "4:3ポジション");

						#region ダブル(マルチI/O無)
						// The "without multi I/O" label is used only when both variants survived
						// the range filter; if 5 is out of range, 0 keeps the plain label.
						if (ListSelection.ContainsKey(0) && ListSelection.ContainsKey(5))
						{
							ListSelection[0] = "0:ダブル(マルチI/O無)";
						}
						#endregion
						return;
					case 11:	//クロック出力モード
						RegistListSelection(0, "0:なし");
						RegistListSelection(1, "1:原点復帰");
						RegistListSelection(2, "2:一時停止");
						RegistListSelection(3, "3:ゾーン");
						RegistListSelection(4, "4:押付け空振り");
						RegistListSelection(5, "5:軽故障");
						RegistListSelection(6, "6:AUTO/MANU切替");
						return;
					case 12:	//動作保持タイプ
						RegistListSelection(0, "0:連続通電型");
						RegistListSelection(1, "1:瞬間通電型");
						return;
				}
				return;
			}

			// Numbers not listed here, and the grouped cases near the end, produce an empty list,
			// which GetDisplayText shows as an empty string.
			switch(Number)
			{
				case 5:	//減速度比
				case 28:    //RY接点方式
					RegistListSelection(0, "0:逆");
					RegistListSelection(1, "1:正");
					break;

				case 14:	//モーターのポールセンサ有無
				case 58:	//絶対位置保持機能　割り込み使用
				case 59:	//絶対位置保持機能　RS-NC割り込み使用方法
				case 75:	//LEDの使用
				case 80:    //非常停止検出アラームレベル(TP)
				case 117:    //自動サーボON移行条件(SIO/NP値)
				case 152:	//システムI/Oファンクション
				case 166:	//システムI/Oファンクション
				case 182:	//システムI/Oファンクション
				case 192:	//ソフトリミット時の動作
				case 195:	//エレベータ機能使用有無
				case 199:	//ID切断エラーチェック
				case 200:	//TP接続エラーチェック
				case 201:	//TP脱落エラーチェック
				case 202:	//TP未接続時の機械的エラー発報設定
					RegistListSelection(0, "0:無効");
					RegistListSelection(1, "1:有効");
					break;
				
				case 15:	//ポールセンサ選択極性
				case 21:	//クラッチON/OFFタイミング
				case 40:	//アブル組付有無
				case 41:	//ブレーキ他軸割り当て
				case 42:	//クラッチ他軸割り当て
				case 51:	//エアーシリンダ停止検出タイマ時間
				case 60:	//城割返却までの待機タイマ
				case 61:	//城割返却までの移行移相
				case 67:	//原点復帰完了時の原点位置強制書換
				case 68:	//原点復帰完了時のSIO出力制御
				case 74:	//内部非熱走タイマ時間
				case 158:    //2F/4ポジション切替機能
				case 180:    //静止時間タイムアウト動作
				case 194:    //エレベータ機能使用時の絶対位置検出ポジション
				case 209:    //エレベータ機能使用時のB接点制御
					RegistListSelection(0, "0:有効");
					RegistListSelection(1, "1:無効");
					break;

				case 16:
				case 169:   //RS232通信速度
					// Keys are the baud rates themselves, so the limits must be expressed in the
					// same units for these entries to survive the filter.
					RegistListSelection(9600, "9,600");
					RegistListSelection(14400, "14,400");
					RegistListSelection(19200, "19,200");
					RegistListSelection(28800, "28,800");
					RegistListSelection(38400, "38,400");
					RegistListSelection(57600, "57,600");
					RegistListSelection(76800, "76,800");
					RegistListSelection(115200, "115,200");
					RegistListSelection(153600, "153,600");
					RegistListSelection(230400, "230,400");
					break;

				case 18:	//原点逆転方向スロー時間
				case 19:	//パーキングモード
				case 20:	//アブソリュートリセット有効
				case 43:
				case 76:	//ソフトリミット未使用
					RegistListSelection(0, "0:不使用");
					RegistListSelection(1, "1:a接点");
					RegistListSelection(2, "2:b接点");
					break;
				
				case 27:	//ブレーキ解除方式
					RegistListSelection(0, "0:レベル");
					RegistListSelection(1, "1:エッジ");
					break;
				
				case 30:	//走行遅れ時の移動量オーバー機能
					RegistListSelection(0, "0:電流抑制");
					RegistListSelection(1, "1:距離抑制1");
					RegistListSelection(2, "2:距離抑制2");
					break;

				case 39:	//完了信号の信号種類
					RegistListSelection(0, "0:PEND");
					RegistListSelection(1, "1:INP");
					break;

				case 62:	//城定反転制御
					RegistListSelection(0, "0:正");
					RegistListSelection(1, "1:逆");
					break;

				case 64:	//目標位置表示オフセット
				case 70:    //位置指定ポジション下限指定値(NP/NM)
					RegistListSelection(0, "0:正");
					RegistListSelection(1, "1:負");
					break;

				case 78:    //移動方向
					RegistListSelection(0, "0:直線軸");
					RegistListSelection(1, "1:回転軸");
					break;

				case 79:    //動作モード
					RegistListSelection(0, "0:ノーマルモード");
					RegistListSelection(1, "1:インデックスモード");
					break;

				case 83:    //運転準備完了ポジションフィードバック機能
				case 92:    //サーボ/BRK自動押付けON/OFF機能
				case 111:	//移動モード機能
				case 114:	//城割機能
					RegistListSelection(0, "0:不使用");
					RegistListSelection(1, "1:使用");
					break;

				case 84:    //インターフェース
					//CON-T2のときは表示が変わる
					if(0 < ItemAttribute.LimitValues.Count && ItemAttribute.LimitValues[0].Maximum == 9)
					{
						RegistListSelection(0, "0:リモートI/Oモード");
						RegistListSelection(1, "1:ポジション/簡易直値モード");
						RegistListSelection(2, "2:ハーフ直値モード");
						RegistListSelection(3, "3:フル直値モード");
						RegistListSelection(4, "4:リモートI / Oモード2");
						RegistListSelection(5, "5:ポジション / 簡易直値モード2");
						RegistListSelection(6, "6:ハーフ直値モード2");
						RegistListSelection(7, "7:リモートI / Oモード3");
						RegistListSelection(8, "8:ハーフ直値モード3");
						RegistListSelection(9, "9:フル直値モード2");
					}
					else
					{
						RegistListSelection(0, "0:リモートI/Oモード");
						RegistListSelection(1, "1:フル機能モード");
						RegistListSelection(2, "2:プレス直値モード");
					}
					break;

				case 87:    //フィールドネットワーク種別
					RegistListSelection(0, "0:なし");
					RegistListSelection(1, "1:CC-Link");
					RegistListSelection(2, "2:DeviceNet");
					RegistListSelection(3, "3:PROFIBUS-DP");
					RegistListSelection(4, "4:CompoNet");
					RegistListSelection(5, "5:MECHATROLINK");
					RegistListSelection(6, "6:EtherCAT");
					RegistListSelection(7, "7:EtherNet/IP");
					RegistListSelection(8, "8:PROFINET IO");
					RegistListSelection(9, "9:MECHATROLINK III SV");
					RegistListSelection(10, "10:MECHATROLINK III I/O");
					RegistListSelection(11, "11:CC-Link IE Field");
					RegistListSelection(12, "12:EtherCAT DriveProfile");
					break;

				case 90:    //バイト・ワードスワップ
					RegistListSelection(0, "0:バイト、ワードスワップ無効");
					RegistListSelection(1, "1:バイトスワップ");
					RegistListSelection(2, "2:ワードスワップ");
					RegistListSelection(3, "3:バイトスワップ+ワードスワップ");
					break;

				case 91:    //電流制限値
					RegistListSelection(0, "0:移動時電流制限値");
					RegistListSelection(1, "1:押付け時電流制限値");
					break;

				case 93:	//制御方式
					RegistListSelection(0, "0:電流制御");
					RegistListSelection(1, "1:力制御");
					break;

				case 118:	//位置指定運転モードのメッセージファラーム/モード設定
					RegistListSelection(0, "0:禁止");
					RegistListSelection(1, "1:許可");
					break;

				case 149:	//ZONE1/ZONE2の信号出力選択
					RegistListSelection(0, "0:PZONE出力選択");
					RegistListSelection(1, "1:ZONE1/ZONE2出力選択");
					break;

				case 113:	//原点復帰タイプ
				case 115:	//クロック出力モード
				case 116:	//クロック出力モード
				case 150:	//初期化時チェック
				case 153:	//デバイス識別コード上位(読み取り専用)
				case 154:	//デバイス識別コード下位(読み取り専用)
				case 161:	//読み取り専用
				case 162:	//読み取り専用
				case 163:	//制御内容　モータータイプ
				case 164:	//原点寸法基準ポジション
				case 165:	//XSEL ID
				case 167:	//ユーザIO
				case 168:	//ユーザIO
				case 170:	//読み取り専用
				case 171:	//読み取り専用
				case 172:	//読み取り専用
				case 173:	//読み取り専用
				case 174:	//読み取り専用
				case 175:	//読み取り専用
				case 176:	//読み取り専用
				case 177:	//読み取り専用
				case 183:	//データ部品選択パラメータ
				case 185:	//RY接点制御2～16
				case 187:	//割付け制御2
				case 188:	//割付け制御2
				case 190:	//モード合流時到達方向指定
				case 193:	//ツール交換時の原点復帰機能
				case 196:	//自動サーボON-2
				case 197:	//自動サーボON-3
				case 203:	//イネーブル制御方式
				case 204:	//ID切断エラーチェック無効の強制設定
				case 208:	//STO出力判定抑止機能
					break;

				case 151:	//バッテリレス電流オーバー警告
					RegistListSelection(0, "0:過負荷警告、バッテリー電圧低下");
					RegistListSelection(1, "1:メッセージレベルアラーム出力");
					break;

				case 155:	//過負荷アラーム返却時間
					RegistListSelection(0, "0:20日");
					RegistListSelection(1, "1:15日");
					RegistListSelection(2, "2:10日");
					RegistListSelection(3, "3:5日");
					break;

				case 156:	//負荷判定/トルクレベルフラグ出力8
					RegistListSelection(0, "0:負荷判定/トルクレベルステータス信号出力");
					RegistListSelection(1, "1:メッセージレベルアラーム出力");
					break;

				case 157:	//過負荷アラーム時負荷軽減処理
					RegistListSelection(0, "0:特定アラームのみシャットダウン");
					RegistListSelection(1, "1:コールドスタートレベルアラーム発生時シャットダウン");
					RegistListSelection(2, "2:動作解除レベル以上アラーム発生時シャットダウン");
					RegistListSelection(3, "3:設定禁止");
					break;

				case 159:	//押付け速度単位
					RegistListSelection(0, "0:1mm/sec");
					RegistListSelection(1, "1:0.1mm/sec");
					break;

				case 160:	//送信力系大出力仕様
					RegistListSelection(0, "0:高出力");
					RegistListSelection(1, "1:大出力");
					break;

				case 178:   //メインコントローラ接続有無（CON-PLSA/CON-PSLA）
				case 179:	//非常停止ユニット（CON-PLSA/CON-PSLA）
					RegistListSelection(0, "0:有り");
					RegistListSelection(1, "1:無し");
					break;

				case 181:	//インクリメンタルアクチュエータ識別用
					RegistListSelection(0, "0:CON式");
					RegistListSelection(1, "1:SEP式");
					break;

				case 184:	//ロードセル定格容量範囲
					// This list starts at 1, so a stored value of 0 has no matching label.
					RegistListSelection(1, "1:～750W");
					RegistListSelection(2, "2:3000W～");
					RegistListSelection(3, "3:(予約)");
					break;

				case 186:	//RY出力対象ポジション指定4～16
					RegistListSelection(0, "0:リミットスイッチ出力");
					RegistListSelection(1, "1:完了ポジション出力");
					break;

				case 189:	//ロードセル力単位
					RegistListSelection(0, "0:0.01N");
					RegistListSelection(1, "1:0.1N");
					RegistListSelection(2, "2:1N");
					RegistListSelection(3, "3:10N");
					break;

				case 191:	//ロードセル警告対象設定
					RegistListSelection(0, "0:不使用");
					RegistListSelection(1, "1:駆動トルク制限[％]");
					RegistListSelection(2, "2:押付け速度[mm/s]");
					break;

				case 198:	//ロードセル引張と圧縮荷重の符号
					RegistListSelection(0, "0:圧縮荷重=正");
					RegistListSelection(1, "1:引張荷重=正");
					break;

				case 205:	//XSELP単位系設定
					RegistListSelection(0, "0:%単位系");
					RegistListSelection(1, "1:N単位系");
					break;

				case 206:	//XSELP単位系設定
					RegistListSelection(0, "0:N");
					RegistListSelection(1, "1:10N");
					break;

				case 207:	//XSELP単位系設定
					RegistListSelection(0, "0:0.01mm");
					RegistListSelection(1, "1:0.001mm");
					break;

				case 110:	//スイッチング速度入出力アラーム未検出時動作
					RegistListSelection(0, "0:急停止");
					RegistListSelection(1, "1:原則停止");
					break;
				
				case 112:	//拡張ビット記録モード
					RegistListSelection(0, "0:不使用");
					RegistListSelection(1, "1:4CHレコードモード");
					RegistListSelection(2, "2:8CHレコードモード");
					RegistListSelection(3, "3:2CHレコードモード");
					break;

				case 210:	//ロードセル選択
					RegistListSelection(0, "0:無効");
					RegistListSelection(1, "1:4CH");
					RegistListSelection(2, "2:8CH");
					RegistListSelection(3, "3:2CH");
					break;
				case 211:	//過去履歴信号パターン
					RegistListSelection(0, "0:3履歴");
					RegistListSelection(1, "1:6履歴");
					RegistListSelection(2, "2:12履歴");
					break;
				case 225:	//計算機能メッセージ出力条件OR(1:アラーム)
					RegistListSelection(0, "0:アラーム");
					RegistListSelection(1, "1:ワーニング");
					break;
			}
		}


		//! コンボボックスで選択させる項目を生成
		//! @param[in]		コンボボックスに送信する値
		//!					コンボボックスに表示する名前
		private void RegistListSelection(int value, string displayText)
		{
			//入力種別と入力値データが示すコンボボックスに表示する項目のみを生成する
			for (int i = 0; i < ItemAttribute.LimitValues.Count; i++)
			{
				// A choice is kept only if it lies inside at least one Minimum..Maximum range,
				// both ends inclusive; with no ranges nothing is ever added. E.g. ranges 0..1 and
				// 3..3 keep values 0, 1 and 3 but drop 2.
				if (ItemAttribute.LimitValues[i].Minimum <= value && value <= ItemAttribute.LimitValues[i].Maximum)
				{
					// Registering the same value twice keeps the first label; later changes must
					// overwrite the entry directly, as the speed-output case does.
					if (!ListSelection.ContainsKey(value))
					{
						ListSelection.Add(value, displayText);
					}

					// The first matching range is enough, so overlapping ranges cannot add a value
					// twice.
					break;
				}
			}
		}
	}
}
