/*
 * Builds player-facing messages in the current language. One is a kill-quest progress line that
 * joins a pawn name from Localize_Name.PawnName with kill counts; the others are fixed notices
 * chosen by LocalizeKey. Both static methods read PlayerInfo.CurrLanguage on every call and return
 * an empty string when no case matches.
 */
using UnityEngine;

public class Localize_Message : MonoBehaviour
{
    /// <summary>
    /// The pawn name is fetched once, before the language switch, and the counts are inserted as
    /// plain integers with no clamping, so currKills above maxKills prints as given. Example:
    /// English with currKills 3 and maxKills 10 gives Kill the &lt;name&gt; (3 / 10). Korean,
    /// Deutsch and Japanese omit the spaces around the slash and give (3/10).
    /// </summary>
    public static string QuestMessage(PawnType type, int currKills, int maxKills)
    {
        string pawnName = Localize_Name.PawnName(type);
        switch (PlayerInfo.CurrLanguage)
        {
            // Both Korean object particles are written as 을/를, because the code does not choose
            // one from the pawn name.
            case LanguageKey.Korean:                return pawnName + "을/를 죽이세요 (" + currKills.ToString() + "/" + maxKills.ToString() + ")";
            case LanguageKey.English:               return "Kill the " + pawnName + " (" + currKills.ToString() + " / " + maxKills.ToString() + ")";
            // Both Chinese variants put the name directly between the verb and the opening
            // parenthesis, with no spaces on either side.
            case LanguageKey.ChinaSimplified:       return "杀死" + pawnName + "(" + currKills.ToString() + " / " + maxKills.ToString() + ")";
            case LanguageKey.ChinaTraditional:      return "殺死" + pawnName + "(" + currKills.ToString() + " / " + maxKills.ToString() + ")";
            case LanguageKey.Deutsch:               return "Töte das " + pawnName + " (" + currKills.ToString() + "/" + maxKills.ToString() + ")";
            case LanguageKey.Japanese:              return pawnName + " を倒す (" + currKills.ToString() + "/" + maxKills.ToString() + ")";
            case LanguageKey.Espanol:               return "mata al " + pawnName + " (" + currKills.ToString() + " / " + maxKills.ToString() + ")";
            case LanguageKey.Francais:              return "Tuez le " + pawnName + " (" + currKills.ToString() + " / " + maxKills.ToString() + ")";
            case LanguageKey.Italiano:              return "Uccidi il " + pawnName + " (" + currKills.ToString() + " / " + maxKills.ToString() + ")";
            case LanguageKey.Russian:               return "Убить " + pawnName + " (" + currKills.ToString() + " / " + maxKills.ToString() + ")";
        }
        // This line is reached only when CurrLanguage is none of the ten cases; by then PawnName
        // has already been called.
        return "";
    }

    /// <summary>
    /// Uses the same outer-key, inner-language nested switch and empty-string fallback as
    /// Statistics. Only Upgrade, ManaConsumption and SkillDistance have text, so any other
    /// LocalizeKey returns an empty string.
    /// </summary>
    public static string Message(LocalizeKey key)
    {
        switch (key)
        {
            case LocalizeKey.Upgrade:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "업그레이드";
                    case LanguageKey.English:                       return "Upgrade";
                    case LanguageKey.ChinaSimplified:               return "升级";
                    case LanguageKey.ChinaTraditional:              return "升級";
                    case LanguageKey.Deutsch:                       return "Aktualisierung";
                    case LanguageKey.Japanese:                      return "アップグレード";
                    case LanguageKey.Espanol:                       return "Potenciar";
                    case LanguageKey.Francais:                      return "Améliorer";
                    case LanguageKey.Italiano:                      return "Aggiornamento";
                    case LanguageKey.Russian:                       return "Обновить";
                }
                break;
            case LocalizeKey.ManaConsumption:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "마나가 부족합니다";
                    case LanguageKey.English:                       return "You have no enough mana";
                    case LanguageKey.ChinaSimplified:               return "你没有足够的法力";
                    case LanguageKey.ChinaTraditional:              return "你沒有足夠的法力";
                    case LanguageKey.Deutsch:                       return "Du hast nicht genug Mana";
                    case LanguageKey.Japanese:                      return "マナが足りない";
                    case LanguageKey.Espanol:                       return "No tienes suficiente maná";
                    case LanguageKey.Francais:                      return "Tu n'as pas assez de mana";
                    case LanguageKey.Italiano:                      return "Non hai abbastanza mana";
                    case LanguageKey.Russian:                       return "У тебя недостаточно маны";
                }
                break;

            // Each language returns a complete sentence with no trailing punctuation, and nothing
            // further is appended here.
            case LocalizeKey.SkillDistance:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "거리가 멀어서 사용할 수 없습니다";
                    case LanguageKey.English:                       return "No available because of too long";
                    case LanguageKey.ChinaSimplified:               return "因为太长没有可用";
                    case LanguageKey.ChinaTraditional:              return "因為太長沒有可用";
                    case LanguageKey.Deutsch:                       return "Nicht verfügbar, da zu lang";
                    case LanguageKey.Japanese:                      return "長すぎるため利用できません";
                    case LanguageKey.Espanol:                       return "No disponible por demasiado tiempo";
                    case LanguageKey.Francais:                      return "Non disponible car trop long";
                    case LanguageKey.Italiano:                      return "Non disponibile a causa di troppo tempo";
                    case LanguageKey.Russian:                       return "Нет в наличии, так как слишком долго";

                }
                break;
        }
        // Shared fallback for an unlisted key or an unlisted language.
        return "";
    }

}
