using System;

namespace  BranoFen.Windows.ElephantGui;

internal class FailedCalculateOffboardTuningException : Exception
{
	internal FailedCalculateOffboardTuningException()
	{
	}

	internal FailedCalculateOffboardTuningException(string message)
		: base(message)
	{
	}

	/// <summary>
	/// Keeps the failure that stopped the calculation available as InnerException.
	/// </summary>
	internal FailedCalculateOffboardTuningException(string message, Exception exception)
		: base(message, exception)
	{
	}
}
