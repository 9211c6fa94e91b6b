/*
 * Connects the OpenIAB plug-in to InAppController. Awake subscribes to the plug-in's success and
 * failure events, and PurchaseProduct passes a product identifier to the plug-in.
 */
using UnityEngine;
using OnePF;

public class OpenIABTest : MonoBehaviour
{
	internal static OpenIABTest instance;

	void Awake()
	{
		instance = this;
		OpenIAB.purchaseSucceededEvent += sku => InAppController.instance.OnPurchaseSuccessful(sku, string.Empty, 1);
		OpenIAB.purchaseFailedEvent += error => InAppController.instance.OnPurchaseFailed(error);
	}

	internal void PurchaseProduct(string productIdentifier)
	{
		OpenIAB.purchaseProduct(productIdentifier);
	}
}
