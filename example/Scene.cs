/*
 * Sets up a scene with the game's scripts, each on its own object, links the fields they need,
 * sends Start to every object, then replays a short run and prints the resulting state. The
 * constructor empties the shared scene list first, and Play delivers collision, trigger and
 * FixedUpdate messages by name between real-time pauses.
 */
using System;
using System.Threading;
using UnityEngine;

public class Scene
{
    public CompanionAI companion;
    public PoliceAI police;
    public PlayTheDangerousSound rock;
    public PrisonerAIState prisoner;
    public PrisonerAIState2 exit;
    public purchaseDone shop;
    public bl_Hud hud;
    public raycastCheck ray;

    public Scene()
    {
        // A second Scene, such as the one the ads test builds, would otherwise still see earlier
        // objects through FindObjectOfType and Raycast.
        GameObject.scene.Clear();
        companion = Add<CompanionAI>();
        police = Add<PoliceAI>();
        police.enabled = false;
        rock = Add<PlayTheDangerousSound>();
        rock.gameObject.AddComponent<AudioSource>();
        prisoner = Add<PrisonerAIState>();
        prisoner.Police = police.gameObject;
        exit = Add<PrisonerAIState2>();
        shop = Add<purchaseDone>();
        shop.adsOff = new();
        shop.purchaseBuutton = new();
        hud = Add<bl_Hud>();
        hud.enabled = false;
        Transform boss = Tagged("boss", 8).transform;
        boss.parent = hud.transform;
        boss.position = new(0, 0, 10);
        ray = Add<raycastCheck>();
        // 1 << 8 is 256, so the stub Raycast only considers layer-8 colliders, and the boss is the
        // only one.
        ray.layerMask.value = 1 << 8;
        ray.shouldPlayAnim = true;
        ray.cutSceneToPlay = Add<CinemaDirector.Cutscene>();
        // Start goes out last, after every field above is set.
        GameObject.scene.ForEach(g => g.SendMessage("Start"));
    }

    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    public static Collider Tagged(string tag, int layer = 0) => new GameObject { tag = tag, layer = layer }.AddComponent<Collider>();

    public static Collision Hit(string tag) => new() { gameObject = new() { tag = tag } };

    public static void Main() => new Scene().Play();

    void Play()
    {
        Thread.Sleep(800);
        rock.SendMessage("OnCollisionExit", Hit("Ground"));
        prisoner.SendMessage("OnTriggerEnter", Tagged("Player"));
        exit.SendMessage("OnTriggerEnter", Tagged("Prisoner"));
        ray.SendMessage("FixedUpdate");
        Console.WriteLine($"Sound: {rock.audiosource.isPlaying}\nRescue: {companion.currentState}, police: {police.enabled}");
        Console.WriteLine($"Boss HUD: {hud.enabled}, cutscene: {ray.cutSceneToPlay.isPlaying}\nAds: {shop.adsOff.activeSelf}");
        Thread.Sleep(3200);
        Console.WriteLine($"After exit: {companion.currentState}");
    }
}
