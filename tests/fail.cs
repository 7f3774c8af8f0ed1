#:project ../src/KeyItemFix.csproj
// A catalog that was never filled fails the loop: an error is logged and no total.
RoR2.SurvivorCatalog.allSurvivorDefs = null;
new UnityEngine.GameObject("BepInEx").AddComponent<PRILAVEL.KeyItemFix.KeyItemFixPlugin>();
RoR2.RoR2Application.onLoad();
