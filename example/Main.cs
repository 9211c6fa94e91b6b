// Does the Unity host's part: builds the scene's objects, then buys each identifier given.
using UnityEngine;
using UnityEngine.UI;

public class Example
{
	static void Main(string[] args)
	{
		GameObject scene = new GameObject();
		scene.AddComponent<MainScreen>().coinsText = new Text();
		InAppController controller = scene.AddComponent<InAppController>();
		scene.AddComponent<OpenIABTest>();
		foreach (string identifier in args)
		{
			controller.PurchaseProduct(identifier);
		}
		Debug.Log("Coins: " + Game.noOfCoinsLeft);
	}
}
