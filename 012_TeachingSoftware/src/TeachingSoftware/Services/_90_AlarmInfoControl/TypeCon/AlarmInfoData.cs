namespace TeachingSoftware.Services._90_AlarmInfoControl.TypeCon
{
	using Data._90_AlarmInfoControl.TypeCon;
	using System.Collections.Generic;

	internal class AlarmInfoData
	{
		public AlarmInfoData(
			string alarmCode,
			AlarmDataTable alarmDataTable,
			AlarmInformationCallano alarmInformation,
			string errorMessage,
			string idTarget,
			bool isAlarmReset,
			bool isMobile,
			List<(string, string)> controllerDataInfoList,
			bool isOffLine,
			string slaveNumber)
		{
			AlarmCode = alarmCode;
			AlarmDataTable = alarmDataTable;
			AlarmInformation = alarmInformation;
			ErrorMesage = errorMessage;
			IdTarget = idTarget;
			IsAlarmReset = isAlarmReset;
			IsMobile = isMobile;
			// Copies the caller's list with a collection expression, so later changes to the
			// caller's list do not show up here; a null argument throws here.
			ControllerDataInfoList = [.. controllerDataInfoList];
			IsOffLine = isOffLine;
			SlaveNumber = slaveNumber;
		}

		/// <summary>
		/// AlarmCode is init-only; the other descriptive values stay settable.
		/// </summary>
		public string AlarmCode { get; init; }

		internal AlarmDataTable AlarmDataTable { get; init; }

		internal AlarmInformationCallano AlarmInformation { get; init; }

		public string ErrorMesage { get; set; }

		public string IdTarget { get; set; }

		public bool IsAlarmReset { get; set; }

		public bool IsMobile { get; set; }

		/// <summary>
		/// A public field, not a property, so callers can replace or edit the list after
		/// construction.
		/// </summary>
		public List<(string, string)> ControllerDataInfoList;

		public bool IsOffLine { get; set; }

		public string SlaveNumber { get; set; }
	}
}
