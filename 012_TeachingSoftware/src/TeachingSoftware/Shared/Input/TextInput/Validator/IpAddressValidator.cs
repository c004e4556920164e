using TeachingSoftware.Properties;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace TeachingSoftware.Shared.Input.TextInput.Validator
{
	/// <summary>
	/// Checks IPv4 dotted text; empty input is always accepted.
	/// </summary>
	public class IpAddressValidator : ValidatorBase<string>
	{
		public override string ValueInputType => "text";

		public override ValidateFilter<string> ValidateFilter { get; init; }

		public IpAddressValidator()
		{
			ValidateFilter = new ValidateFilter<string>
			{
				IsRequired = false,
				MinLength = 0,
				MaxLength = 0
			};
		}

		public override bool ValidateValue(string value, out string validationMessage)
		{
			// 値が空の場合(IPアドレスには初期値はないため、必須ではないことを許容する)
			if (string.IsNullOrEmpty(value))
			{
				validationMessage = "";
				return true;
			}

			// IPAddress.TryParse also accepts shorter forms and IPv6, so the stricter four-part
			// checks below are still needed.
			if (!IPAddress.TryParse(value, out var result))
			{
				validationMessage = ResourceJapanese.MessageInputCorrectIpAddressWithExample;
				return false;
			}

			// IPアドレスとして不適切な値が入力されている
			if (!CheckOctetData(value, out var error))
			{
				validationMessage = error;
				return false;
			}

			validationMessage = "";
			return true;
		}

		/// <summary>
		/// IPアドレスの次の形式かの確認
		/// 0.0.0.0
		/// </summary>
		/// <param name="ipAddress"></param>
		/// <param name="error"></param>
		/// <returns></returns>
		private bool CheckOctetData(string ipAddress, out string error)
		{
			// xx.xx.xx.xx形式となっているか確認(これは形式的なものだとして、IPアドレスとして妥当な値かは次の判別で行う)
			var count = ipAddress.Count(command => command == '.');

			string splitError = string.Empty;
			if (count == 3)
			{
				// IP アドレスとして不適切な文字がないかのチェック
				if (!CheckIpAddress(ipAddress, out splitError))
				{
					error = splitError;
					return false;
				}

				string[] splitData = ipAddress.Split(ResourceNotLanguage.Period);

				if (!CheckSplitData(splitData, out splitError))
				{
					error = splitError;
					return false;
				}
			}
			else
			{
				error = ResourceJapanese.MessageInputCorrectIpAddressWithExample;
				return false;
			}

			error = "";
			return true;
		}

		/// <summary>
		/// IP アドレスとして不適切な文字がないかのチェック
		/// </summary>
		/// <param name="ipAddress"></param>
		/// <param name="error"></param>
		/// <returns></returns>
		private bool CheckIpAddress(string ipAddress, out string error)
		{
			// IPアドレスがnullの場合
			if (ipAddress == null)
			{
				error = ResourceJapanese.MessagePleaseInputIpAddress;
				return false;
			}

			// IPアドレスとして不適切な文字列が含まれていないかの確認
			// 合法文字以外でブロックする方法の場合、IP アドレス値は最後の入力の後にバリデータが実行されるため、
			// IP アドレス値が有効かどうか誤って判断される場合がある
			if (!Regex.IsMatch(ipAddress, "^[0-9.]+$"))
			{
				error = ResourceJapanese.MessageInputCorrectIpAddressWithExample;
				return false;
			}

			error = "";
			return true;
		}

		/// <summary>
		/// xx.xx.xx.xx形式でそれぞれの値が適切な値になっているかの確認
		/// </summary>
		/// <param name="splitData"></param>
		/// <param name="error"></param>
		/// <returns></returns>
		private bool CheckSplitData(string[] splitData, out string error)
		{
			// 1つ目のxx部
			if (!CheckData(splitData[0], 1, 255))
			{
				error = error = ResourceJapanese.MessageInvalidFirstIpMessage;
				return false;
			}

			// xxの値が正しいかチェック
			for (int x = 1; x <= 3; x++)
			{
				if (!CheckData(splitData[x], 0, 255))
				{
					// The message is prefixed with the 1-based octet number, for example "3" for
					// the third part.
					error = (x + 1).ToString() + ResourceJapanese.MessageInvalidAnotherIpMessage;
					return false;
				}

			}

			error = "";
			return true;
		}

		/// <summary>
		/// xxの値が正しいかチェック
		/// </summary>
		/// <param name="value"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		private bool CheckData(string value, int min, int max)
        {
			// An empty part, as in "1..2.3", fails to parse and is rejected.
			if (!int.TryParse(value, out var result))
			{
				return false;
			}

			int data = int.Parse(value);

			if (data < min || data > max)
			{
				return false;
			}

			return true;
		}
	}
}
