using UnityEngine;
using Xunit;

[Collection("Engine")]
public class EngineSmokeTests
{
	[Fact]
	public void FadeCoroutineDestroysItsOverlayAfterItsTime ()
	{
		Host.Reset();
		Host.RegisterVignette();
		MonoBehaviour runner = Host.Add<Msc>("Runner");
		runner.StartCoroutine(Msc.Fade(2, true));
		EngineHost.Step();
		Assert.Single(EngineHost.Find("VignetteBlack(Clone)"));
		EngineHost.Run(2.1f);
		Assert.Empty(EngineHost.Find("VignetteBlack(Clone)"));
	}
}
