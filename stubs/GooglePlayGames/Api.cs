// Stand-ins for the Google Play Games Android binding's classes that the binding's interfaces in
// src/Com name. There is no Google Play on this machine: they are only the types.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}

	public class GoogleApiClient
	{
	}

	public class PendingResult<R>
	{
	}
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject
	{
	}
}
