using UnityEngine;
using Xunit;

[Collection("Engine")]
public class MenuTests
{
	[Fact]
	public void Scratch ()
	{
		Host.Reset();
		Host.RegisterVignette();
		Host.MainCamera();
		GameObject b = Host.Object("Credits", Vector3.zero, typeof(GUIText), typeof(Collider));
		b.AddComponent<MenuTextShadow>().buttonType = menuButtons.Credits;
		EngineHost.Step(3);
		System.Console.WriteLine(EngineHost.Objects.Count + " " + string.Join(",", EngineHost.Log));
	}
}
