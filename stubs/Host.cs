// Stand-in for Unity, BepInEx and the game, with only the members that the plugin, example and tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        public string name;
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name) { this.name = name; }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Runs the new component's Awake before returning, as Unity does.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T c = new T();
            components.Add(c);
            // Only a non-public Awake declared on T itself is found here, while Unity also calls a
            // public or inherited Awake; this stub never runs OnEnable or Start.
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
            return c;
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine("[Info] " + data);
        public void LogWarning(object data) => Console.WriteLine("[Warning] " + data);
        public void LogError(object data) => Console.WriteLine("[Error] " + data);
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }
}

namespace RoR2
{
    public static class RoR2Application { public static Action onLoad; }
    public static class SurvivorCatalog { public static List<SurvivorDef> allSurvivorDefs = new List<SurvivorDef>(); }
    public class SurvivorDef { public GameObject bodyPrefab; public string displayNameToken; }
    public class CharacterBody : MonoBehaviour { }
    public class InputBankTest : MonoBehaviour { }
    public class KeyItemSlot : MonoBehaviour { }
}
