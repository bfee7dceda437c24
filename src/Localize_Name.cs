/*
 * Turns game values into display text in the player's current language using nested switches. The
 * outer switch picks the item, which is a pawn type or a scene index. The inner switch reads
 * PlayerInfo.CurrLanguage and returns a fixed string. Both methods are static, keep no state of
 * their own and read the language on every call, so a language change shows on the next call with
 * no reset. SceneName joins a region name to the quest heading from Localize_Quest.QuestHead, and
 * any item or language that matches no case gives an empty string instead of throwing.
 */
using UnityEngine;

using UnityEngine.UI;

/// <summary>
/// The members here are static, so callers use Localize_Name.PawnName or Localize_Name.SceneName
/// through the class name, with no component instance in a scene.
/// </summary>
public class Localize_Name : MonoBehaviour
{
    //pawn
    public static string PawnName(PawnType type)
    {
        // Only Knight and Warlock have text. Every other PawnType reaches the final return and
        // gets an empty string.
        switch (type)
        {
            // The shown text does not follow the enum name: Knight is displayed with the English
            // text "Demon Hunter".
            case PawnType.Knight:
                // The language is read at call time, so the same PawnType can give a different
                // string once CurrLanguage changes.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "악마 사냥꾼";
                    case LanguageKey.English: return "Demon Hunter";
                    case LanguageKey.ChinaSimplified: return "恶魔猎手";
                    case LanguageKey.ChinaTraditional: return "惡魔獵手";
                    case LanguageKey.Deutsch: return "Geisterjäger";
                    case LanguageKey.Japanese: return "悪魔ハンター";
                    case LanguageKey.Espanol: return "Cazador de demonios";
                    case LanguageKey.Francais: return "Chasseur de démon";
                    case LanguageKey.Italiano: return "Cacciatore di demoni";
                    case LanguageKey.Russian: return "Охотник на демонов";
                    // A language outside these ten leaves the inner switch with nothing returned,
                    // and control drops through to the empty-string return.
                    default: break;
                }
                // C# does not allow falling from one case section into the next, so this break is
                // required. It sends an unmatched language to the final return, not into the
                // Warlock case.
                break;
            // Warlock is displayed with the English text "Leader", and the other languages carry
            // their own wording of that title.
            case PawnType.Warlock:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "지도자";
                    case LanguageKey.English: return "Leader";
                    case LanguageKey.ChinaSimplified: return "领导者";
                    case LanguageKey.ChinaTraditional: return "領導者";
                    case LanguageKey.Deutsch: return "Führer";
                    case LanguageKey.Japanese: return "リーダー";
                    case LanguageKey.Espanol: return "Líder";
                    case LanguageKey.Francais: return "Chef";
                    case LanguageKey.Italiano: return "Capo";
                    case LanguageKey.Russian: return "Лидер";
                    default: break;
                }
                // Like the Knight branch, this break takes an unmatched language straight to the
                // empty-string return.
                break;
            default: break;
        }

        // The fallback is an empty string, not null, so callers can concatenate the result or
        // assign it to a label without a null check.
        return "";
    }

    /// <summary>
    /// Scene indices 0 to 20 fall into seven regions of three scenes each. The region name is
    /// followed by " - " and the heading of the quest numbered index + 1.
    /// </summary>
    public static string SceneName(int index)
    {
        // For example, index 4 falls in the 3–5 group. With English this returns "Gorgon Lake - "
        // + QuestHead(5).
        switch (index)
        {
            // Stacked case labels let three consecutive scenes share one region name. A new scene
            // needs its index added to one of these label groups.
            case 0: case 1: case 2:
                switch (PlayerInfo.CurrLanguage)
                {
                    // The quest number passed is one greater than the scene index, so scene 0 asks
                    // for quest 1 and scene 20 asks for quest 21.
                    case LanguageKey.Korean: return "바람의 초원 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Meadow of Wind - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "风之草甸 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "風之草甸 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Wiese des Windes - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "風の草原 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "pradera de viento - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Prairie du vent - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Prato del Vento - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Луг Ветра - " + Localize_Quest.QuestHead(index + 1);
                    // An unmatched language returns an empty string, not a region name alone.
                    // QuestHead is called only from the return lines above, so it is never called
                    // in this case.
                    default: break;
                }
                break;
            // Indices 3, 4 and 5 share this region and ask QuestHead for quests 4 to 6.
            case 3: case 4: case 5:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "고르곤 호수 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Gorgon Lake - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "芡实湖 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "芡實湖 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Gorgonsee - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "ゴルゴン湖 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "Lago Gorgona - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Lac de la Gorgone - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Lago delle Gorgoni - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Озеро Горгоны - " + Localize_Quest.QuestHead(index + 1);
                    default: break;
                }
                break;
            // Indices 6, 7 and 8 share this region and ask for quests 7 to 9. Here both Chinese
            // variants use the same text.
            case 6: case 7: case 8:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "거대 숲 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Giant Forest - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "巨人森林 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "巨人森林 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Riesenwald - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "ジャイアントフォレスト - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "bosque gigante - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Forêt géante - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Foresta Gigante - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Гигантский лес - " + Localize_Quest.QuestHead(index + 1);
                    default: break;
                }
                break;
            // Indices 9, 10 and 11 map to this region and ask for quests 10 to 12.
            case 9: case 10: case 11:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "망자의 무덤 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Tomb of the Dead - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "死者之墓 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "死者之墓 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Grab der Toten - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "死者の墓 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "tumba de los muertos - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Tombeau des morts - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Tomba dei Morti - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Гробница мёртвых - " + Localize_Quest.QuestHead(index + 1);
                    default: break;
                }
                break;
            // Indices 12, 13 and 14 map to this region and ask for quests 13 to 15.
            case 12: case 13: case 14:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "죽음의 늪 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Swamp of Death - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "死亡沼泽 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "死亡沼澤 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Sumpf des Todes - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "死の沼 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "pantano de la muerte - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Marais de la mort - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Palude della Morte - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Болото смерти - " + Localize_Quest.QuestHead(index + 1);
                    default: break;
                }
                break;
            // Indices 15, 16 and 17 map to this region and ask for quests 16 to 18.
            case 15: case 16: case 17:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "메마른 땅 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Huge Wasteland - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "巨大的荒地 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "巨大的荒地 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Riesiges Ödland - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "広大な荒野 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "Enorme páramo - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Immense désert - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Enorme Terreno Desolato - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Огромная пустошь - " + Localize_Quest.QuestHead(index + 1);
                    default: break;
                }
                break;
            // Indices 18, 19 and 20 form the last group and ask for quests 19 to 21. Index 21 and
            // above match no case.
            case 18: case 19: case 20:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "폐허 된 성 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.English: return "Ruined Castle - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaSimplified: return "废墟城堡 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.ChinaTraditional: return "廢墟城堡 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Deutsch: return "Burgruine - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Japanese: return "廃墟の城 - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Espanol: return "Castillo en ruinas - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Francais: return "Château en ruine - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Italiano: return "Castello in rovina - " + Localize_Quest.QuestHead(index + 1);
                    case LanguageKey.Russian: return "Разрушенный замок - " + Localize_Quest.QuestHead(index + 1);
                    default: break;
                }
                break;
            // A negative index or one above 20 comes here, skips the language switch and never
            // calls QuestHead.
            default: break;
        }

        // This is the shared empty-string result for an index out of range or a language with no
        // case in the matching group.
        return "";
    }
}
