// The scenes of the build, one builder a scene: what the Unity scene held, with the objects, their
// components, the public fields wired, the child order the scripts index, the tags and the names the
// scripts find. Art is a blank placeholder named after what it stands for.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    public static void Register()
    {
        Engine.AddScene("Splash", Splash);
        Engine.AddScene("ElegirPersonaje", ElegirPersonaje);
        Engine.AddScene("Selector", Selector);
        Engine.AddScene("MenuNiveles", MenuNiveles);
        Engine.AddScene("Shop_Ropa", Shop);
        Engine.AddScene("InazumaStore", Shop);
        Engine.AddScene("GameScene", GameScene);
        Engine.AddScene("GameSceneTraining", GameSceneTraining);
        Engine.AddScene("escena2", Escena2);
    }

    static void Splash()
    {
        Obj("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        GameObject audio = Obj("AudioManager");
        AudioManager sonido = Wire(audio.AddComponent<AudioManager>(), audio);
        sonido.musicaMenu.loop = sonido.musicaJuego.loop = true;
        Obj("AdmobController", null, typeof(AdmobController));
        Obj("FacebookSDKController", null, typeof(FacebookSDKController));
        GameObject canvas = Obj("Canvas");
        NewSplashScript menu = Wire(canvas.AddComponent<NewSplashScript>(), canvas);
        menu.botSound.image.sprite = menu.sonido_on;
        Wire(canvas.AddComponent<Settings>(), canvas);
        Wire(canvas.AddComponent<palpitaBoton>(), canvas);
        canvas.AddComponent<CargarBanner>();
        canvas.AddComponent<Screenshot>();
        GameObject personaje = Obj("Personaje");
        Wire(personaje.AddComponent<PersonajeEstiloScript>(), personaje);
        Obj("Cuello", personaje, typeof(neckMov));
    }

    // Array fields get as many entries as the scripts index: the lengths of the shop's arrays.
    static readonly Dictionary<string, int> lengths = new Dictionary<string, int>
    {
        { "skinMaterials", 4 }, { "ropaMaterials", 15 }, { "TopsMateriales", 18 }, { "BottomsMateriales", 15 },
        { "BootsMateriales", 11 }, { "BallsMateriales", 9 }, { "BallsMaterials", 9 },
        { "buttonsSkins", 4 }, { "buttonsOfHair", 11 }, { "buttonsRopa", 15 },
        { "preciosSkin", 4 }, { "preciosPelo", 11 }, { "preciosRopa", 15 },
    };

    /// <summary>
    /// Fills every public field of the script still empty with an object named after the field,
    /// under parent: a GameObject (a part of a character model gets a renderer), a component on an
    /// object of its own (a Button with its Image), a blank sprite or material, or an array of them.
    /// The parts of a character model go under model when one is given.
    /// </summary>
    public static T Wire<T>(T script, GameObject parent, GameObject model = null) where T : Component
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(script) != null)
            {
                continue;
            }
            Type t = f.FieldType;
            if (t.IsArray && lengths.ContainsKey(f.Name))
            {
                Array items = Array.CreateInstance(t.GetElementType(), lengths[f.Name]);
                for (int i = 0; i < items.Length; i++)
                {
                    object item = Make(t.GetElementType(), f.Name + " " + i, parent, parent);
                    if (item is Button button)
                    {
                        // An item button: child 1 is the marker of the equipped item.
                        Obj("Icono", button.gameObject, typeof(Image));
                        Obj("Equipado", button.gameObject, typeof(Image)).SetActive(false);
                    }
                    items.SetValue(item, i);
                }
                f.SetValue(script, items);
            }
            else if (!t.IsArray)
            {
                object made = Make(t, f.Name, parent, model ?? parent);
                if (made != null)
                {
                    f.SetValue(script, made);
                }
            }
        }
        return script;
    }

    static object Make(Type t, string name, GameObject parent, GameObject model)
    {
        if (t == typeof(Sprite))
        {
            return new Sprite { name = name };
        }
        if (t == typeof(Material))
        {
            return new Material { name = name };
        }
        if (t == typeof(GameObject))
        {
            if (name.StartsWith("pelo") || Array.IndexOf(new[] { "Skin", "Top", "Bottom", "Boots", "Ball", "Camiseta" }, name) >= 0)
            {
                GameObject part = Obj(name, model, typeof(SkinnedMeshRenderer));
                part.GetComponent<Renderer>().material = new Material { name = name };
                // A model wears one hair style, the first, until a script picks another.
                part.SetActive(!name.StartsWith("pelo") || name == "pelo1");
                return part;
            }
            return Obj(name, parent);
        }
        if (t == typeof(Button))
        {
            return Obj(name, parent, typeof(Image), typeof(Button)).GetComponent<Button>();
        }
        if (t == typeof(Transform))
        {
            return Obj(name, parent).transform;
        }
        if (typeof(Component).IsAssignableFrom(t))
        {
            return Obj(name, parent).AddComponent(t);
        }
        return null;
    }

    /// <summary>A new object under parent (null for the scene's root) with those components.</summary>
    public static GameObject Obj(string name, GameObject parent = null, params Type[] components)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.SetParent(parent.transform);
        }
        foreach (Type t in components)
        {
            go.AddComponent(t);
        }
        return go;
    }
}
