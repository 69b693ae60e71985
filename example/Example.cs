// The start: plays the engine's part for the scripts of src/ (see README.md).
using System;
using System.Collections.Generic;
using UnityEngine;

// Scripts are keyed by class name, which is the first word of a press target and the second word
// of a hit command. Adding the same type twice would replace its entry.
var scripts = new Dictionary<string, MonoBehaviour>();
T Add<T>() where T : MonoBehaviour, new()
{
    // Each script sits alone on an active object named after its class, so a message sent to that
    // object reaches only that script.
    var script = new GameObject(typeof(T).Name, true).AddComponent<T>();
    scripts[typeof(T).Name] = script;
    return script;
}

// This object is active and tagged Player, so a hit naming Player finds it instead of making one.
// Its Rigidbody prints Player kinematic True in the crash test.
new GameObject("Player", true) { tag = "Player" }.AddComponent<Rigidbody>();
// Carparsa and TankAtesEtme both get these controls, so both act on the same objects.
var direksion = new GameObject("Direksion", true);
var direksion2 = new GameObject("Direksion2", true);
var gaz = new GameObject("Gaz", true);
var fren = new GameObject("Fren", true);
var vites = new GameObject("Vites", true);

// Objects built inactive are panels that scripts show later, as press Fps.Dur shows Durdur.
Add<Fps>().Durdur = new GameObject("Durdur", false);
Add<CanvasResim>().Resim = new GameObject("Resim", false);
Add<Benzin>().BenzinCanvas = new GameObject("BenzinCanvas", false);
var carparsa = Add<Carparsa>();
carparsa.FailedMenu = new GameObject("FailedMenu", false);
carparsa.Direksion = direksion;
carparsa.Direksion2 = direksion2;
carparsa.Gaz = gaz;
carparsa.Fren = fren;
carparsa.Vites = vites;
carparsa.clipSucces = new AudioClip { name = "Crash" };
var finish = Add<Finish>();
finish.Success = new GameObject("Success", false);
finish.clipSucces = new AudioClip { name = "Finish" };
var tank = Add<TankAtesEtme>();
tank.Direksion = direksion;
tank.Gaz = gaz;
tank.Fren = fren;
tank.Vites = vites;
Add<AtesEdince>().AtesEtti = new GameObject("AtesEtti", true).AddComponent<Animation>();
Add<Mermi>().mermiat = new GameObject("mermiat", true).AddComponent<Animation>();
Add<BannerAds>();
Add<Reklam>();
Add<HizGoster>();

// Every Awake runs before any Start.
foreach (var script in scripts.Values)
    script.gameObject.SendMessage("Awake", null);
foreach (var script in scripts.Values)
    script.gameObject.SendMessage("Start", null);

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    switch (words[0])
    {
        case "press":
            // For example, press Fps.Dur calls the public, parameterless method Dur on the Fps
            // script.
            var button = words[1].Split('.');
            var target = scripts[button[0]];
            target.GetType().GetMethod(button[1]).Invoke(target, null);
            break;
        case "hit":
            // This reuses an active object with the tag or makes one, so hit Carparsa Rock builds
            // an object tagged Rock.
            var other = GameObject.FindGameObjectWithTag(words[2]) ?? new GameObject(words[2], true) { tag = words[2] };
            scripts[words[1]].gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
            break;
        case "wait":
            // Game time moves on at the current time scale, and any due Invoke calls run.
            Time.Pass(float.Parse(words[1]));
            break;
        case "pref":
            PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
            break;
        default:
            Console.WriteLine("unknown command: " + line);
            break;
    }
}
