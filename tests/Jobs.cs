/*
 * Checks the game's scripted jobs by sending messages to a Scene and asserting on the results.
 * xUnit creates a new JobTests instance for each test, so the Scene constructor gives every test a
 * fresh scene, and timed steps are waited out with Thread.Sleep.
 */
#:package xunit.v3@3.2.2
#:project ../Game.csproj

using System.Threading;
using Xunit;

public class JobTests : Scene
{
    [Fact]
    public void RockSound()
    {
        Thread.Sleep(400);
        rock.SendMessage("OnCollisionExit", Hit("Ground"));
        rock.SendMessage("OnCollisionEnter", Hit("Player"));
        Assert.True(rock.audiosource.isPlaying && !rock.HasPlayed);
        rock.audiosource.isPlaying = false;
        Thread.Sleep(500);
        rock.SendMessage("OnCollisionExit", Hit("Ground"));
        Assert.True(rock.audiosource.isPlaying);
    }

    [Fact]
    public void PrisonerRescue()
    {
        prisoner.SendMessage("OnTriggerEnter", Tagged("Player"));
        exit.SendMessage("OnTriggerEnter", Tagged("Prisoner"));
        Thread.Sleep(2500);
        Assert.True(police.enabled && companion.currentState == CompanionAI.AiState.tempAI);
        Thread.Sleep(900);
        Assert.Equal(CompanionAI.AiState.NormalAI, companion.currentState);
    }

    [Fact]
    public void RemoveAds()
    {
        Assert.True(shop.adsOff.activeSelf);
        shop.iapButton();
        Assert.False(shop.adsOff.activeSelf || shop.purchaseBuutton.activeSelf);
        // The new Scene replaces every object, so ads staying hidden here must come from state
        // kept outside the scene list.
        shop = new Scene().shop;
        Assert.False(shop.adsOff.activeSelf || shop.purchaseBuutton.activeSelf);
    }

    [Fact]
    public void BossSighting()
    {
        ray.SendMessage("FixedUpdate");
        Assert.True(hud.enabled && ray.cutSceneToPlay.isPlaying);
        // Reset by hand so the second ray check shows whether the HUD is turned on again.
        hud.enabled = false;
        ray.SendMessage("FixedUpdate");
        Assert.False(hud.enabled);
    }
}
