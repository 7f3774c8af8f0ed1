#:project ../src/KeyItemFix.csproj
// Plays the host: the game fills its catalog, BepInEx loads the plugin, the game has loaded.
using PRILAVEL.KeyItemFix;
using RoR2;
using UnityEngine;

void Survivor(string? token, string body, bool input, bool slot)
{
    GameObject prefab = new GameObject(body);
    prefab.AddComponent<CharacterBody>();
    if (input) prefab.AddComponent<InputBankTest>();
    if (slot) prefab.AddComponent<KeyItemSlot>();
    SurvivorCatalog.allSurvivorDefs.Add(new SurvivorDef { bodyPrefab = prefab, displayNameToken = token });
}

Survivor(null, "ShippedBody", true, true);
Survivor("MODDED_NAME", "ModdedBody", true, false);
Survivor(null, "UnnamedBody", true, false);
Survivor(null, "TurretBody", false, false);
new GameObject("BepInEx").AddComponent<KeyItemFixPlugin>();
RoR2Application.onLoad();
