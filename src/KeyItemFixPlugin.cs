/*
 * Once the game fires its load event, walks every registered survivor and gives each body prefab
 * that has a CharacterBody and an InputBankTest but no KeyItemSlot a new KeyItemSlot. Each change
 * is logged, and a total is logged at the end.
 */
using BepInEx;
using BepInEx.Logging;
using RoR2;
using UnityEngine;

namespace PRILAVEL.KeyItemFix
{
    // Adds a KeyItemSlot component to survivor body prefabs that have a CharacterBody
    // and an InputBankTest but no KeyItemSlot.
    [BepInPlugin("com.prilavel.keyitemfix", "KeyItem Slot Fix", "1.0.0")]
    public class KeyItemFixPlugin : BaseUnityPlugin
    {
        public static KeyItemFixPlugin Inst;
        public static ManualLogSource Log;

        void Awake()
        {
            Inst = this;
            Log = Logger;
            // Subscribing here defers the walk until RoR2Application.onLoad fires.
            RoR2Application.onLoad += FixSurvivors;
            Logger.LogInfo("KeyItem Slot Fix v1.0.0 loaded");
        }

        void FixSurvivors()
        {
            int n = 0;
            try
            {
                foreach (SurvivorDef sdef in SurvivorCatalog.allSurvivorDefs)
                {
                    if (sdef == null || sdef.bodyPrefab == null) continue;

                    GameObject body = sdef.bodyPrefab;
                    if (body.GetComponent<CharacterBody>() == null) continue;
                    if (body.GetComponent<InputBankTest>() == null) continue;
                    // Prefabs that already carry a slot are skipped, so they never get a second
                    // one.
                    if (body.GetComponent<KeyItemSlot>() != null) continue;

                    // Changing the prefab means bodies instantiated from it afterwards include the
                    // slot.
                    body.AddComponent<KeyItemSlot>();
                    n++;
                    Log.LogWarning("[KeyItemFix] added KeyItemSlot to survivor '" +
                                   (sdef.displayNameToken ?? body.name) + "' (" + body.name + ")");
                }
                Log.LogInfo("[KeyItemFix] done, patched " + n + " survivor prefab(s)");
            }
            catch (System.Exception e)
            {
                // One exception ends the whole loop, so later survivors stay unpatched and the
                // count is never logged.
                Log.LogError("FixSurvivors: " + e);
            }
        }
    }
}
