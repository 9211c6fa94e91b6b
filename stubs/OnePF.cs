// Stand-in for the OpenIAB billing plug-in: its store answers every purchase unpaid.
using System;

namespace OnePF
{
	public static class OpenIAB
	{
		public static bool paid;
		public static event Action<string> purchaseSucceededEvent;
		public static event Action<string> purchaseFailedEvent;

		public static void purchaseProduct(string sku)
		{
			if (paid)
			{
				purchaseSucceededEvent?.Invoke(sku);
			}
			else
			{
				purchaseFailedEvent?.Invoke("unpaid");
			}
		}
	}
}
