/*
 * Maps each game statistic to its display label in the player's current language. The static
 * method Statistics first switches on the requested StatisticsKey, then switches on
 * PlayerInfo.CurrLanguage inside that branch and returns a string literal. The language is read on
 * every call and nothing is cached, so a change to PlayerInfo.CurrLanguage shows up in the next
 * label requested. An unlisted key falls straight through to the final return. A listed key with
 * an unlisted language leaves its inner switch and hits that branch's break. In both cases the
 * method returns "" rather than throwing or returning null.
 */
using UnityEngine;

/// <summary>
/// The class holds no fields and no per-instance state, and its only member is static, so callers
/// reach it as Localize_Item.Statistics(key) without the component being on any GameObject.
/// </summary>
public class Localize_Item : MonoBehaviour
{
    /// <summary>
    /// Returns the label for key in the language held in PlayerInfo.CurrLanguage. The outer switch
    /// picks the statistic and the inner switch picks the language. Every listed pair returns
    /// directly, so the breaks below run only when the language has no case. Example: key Defense
    /// with Russian returns Защита. Adding a language needs a new case in every inner switch; a
    /// statistic that lacks that case yields an empty string for the new language.
    /// </summary>
    public static string Statistics(StatisticsKey key)
    {
        switch (key)
        {
            // ChinaSimplified, ChinaTraditional and Japanese all return the same characters 健康 for
            // Health, so the returned text alone cannot tell these three languages apart.
            case StatisticsKey.Health:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "체력";
                    case LanguageKey.English:                       return "Health";
                    case LanguageKey.ChinaSimplified:               return "健康";
                    case LanguageKey.ChinaTraditional:              return "健康";
                    case LanguageKey.Deutsch:                       return "Gesundheit";
                    case LanguageKey.Japanese:                      return "健康";
                    case LanguageKey.Espanol:                       return "Salud";
                    case LanguageKey.Francais:                      return "Santé";
                    case LanguageKey.Italiano:                      return "Salute";
                    case LanguageKey.Russian:                       return "Здоровье";
                }
                // This break is reached only when CurrLanguage matches none of the ten cases
                // above. Control then leaves the outer switch and the method returns the empty
                // string at its end. The same pattern follows every inner switch below.
                break;
            // English, Deutsch, Espanol, Francais and Italiano all return the plain literal Mana
            // here. The Espanol recovery and vampire labels further down spell it maná, because
            // each label is its own literal and is not built from this one.
            case StatisticsKey.Mana:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "마나";
                    case LanguageKey.English:                       return "Mana";
                    case LanguageKey.ChinaSimplified:               return "法力值";
                    case LanguageKey.ChinaTraditional:              return "法力值";
                    case LanguageKey.Deutsch:                       return "Mana";
                    case LanguageKey.Japanese:                      return "マナ";
                    case LanguageKey.Espanol:                       return "Mana";
                    case LanguageKey.Francais:                      return "Mana";
                    case LanguageKey.Italiano:                      return "Mana";
                    case LanguageKey.Russian:                       return "Мана";
                }
                break;
            // The health recovery label is a separate literal, not the Health label plus a suffix,
            // so editing the Health text above does not change it. ChinaTraditional differs from
            // ChinaSimplified only in the last character, 恢復 versus 恢复.
            case StatisticsKey.HealthRecovery:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "체력 회복";
                    case LanguageKey.English:                       return "Health Recovery";
                    case LanguageKey.ChinaSimplified:               return "健康恢复";
                    case LanguageKey.ChinaTraditional:              return "健康恢復";
                    case LanguageKey.Deutsch:                       return "Wiederherstellung der Gesundheit";
                    case LanguageKey.Japanese:                      return "健康回復";
                    case LanguageKey.Espanol:                       return "Recuperación de salud";
                    case LanguageKey.Francais:                      return "Récupération de la santé";
                    case LanguageKey.Italiano:                      return "Recupero della salute";
                    case LanguageKey.Russian:                       return "Восстановление здоровья";
                }
                break;
            // Every language has its own complete mana recovery phrase, and Deutsch joins the
            // words with a hyphen as Mana-Wiederherstellung.
            case StatisticsKey.ManaRecovery:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "마나 회복";
                    case LanguageKey.English:                       return "Mana Recovery";
                    case LanguageKey.ChinaSimplified:               return "法力恢复";
                    case LanguageKey.ChinaTraditional:              return "法力恢復";
                    case LanguageKey.Deutsch:                       return "Mana-Wiederherstellung";
                    case LanguageKey.Japanese:                      return "マナ回復";
                    case LanguageKey.Espanol:                       return "Recuperación de maná";
                    case LanguageKey.Francais:                      return "Récupération de mana";
                    case LanguageKey.Italiano:                      return "Recupero di mana";
                    case LanguageKey.Russian:                       return "Восстановление маны";
                }
                break;
            // AttackDamage and AttackPower are stacked case labels that share one block, so both
            // keys return identical text; in English either key gives Attack Damage. Giving
            // AttackPower its own wording means splitting it into a separate case with its own
            // inner language switch.
            case StatisticsKey.AttackDamage:
            case StatisticsKey.AttackPower:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "공격력";
                    case LanguageKey.English:                       return "Attack Damage";
                    case LanguageKey.ChinaSimplified:               return "攻击伤害";
                    case LanguageKey.ChinaTraditional:              return "攻擊傷害";
                    case LanguageKey.Deutsch:                       return "Angriffsschaden";
                    case LanguageKey.Japanese:                      return "攻撃ダメージ";
                    case LanguageKey.Espanol:                       return "Daño de ataque";
                    case LanguageKey.Francais:                      return "Dégâts d'attaque";
                    case LanguageKey.Italiano:                      return "Danno d'attacco";
                    case LanguageKey.Russian:                       return "Урон от атаки";
                }
                break;
            // The Francais Defense text includes the article, La défense, while the other French
            // labels in this method start directly with a noun or verb.
            case StatisticsKey.Defense:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "방어력";
                    case LanguageKey.English:                       return "Defense";
                    case LanguageKey.ChinaSimplified:               return "防御";
                    case LanguageKey.ChinaTraditional:              return "防禦";
                    case LanguageKey.Deutsch:                       return "Verteidigung";
                    case LanguageKey.Japanese:                      return "防衛";
                    case LanguageKey.Espanol:                       return "Defensa";
                    case LanguageKey.Francais:                      return "La défense";
                    case LanguageKey.Italiano:                      return "Difesa";
                    case LanguageKey.Russian:                       return "Защита";
                }
                break;
            // The method returns only the accuracy label, with no percent sign or number attached.
            // Any value shown beside it has to be added by whatever code uses the result.
            case StatisticsKey.Accuracy:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "명중률";
                    case LanguageKey.English:                       return "Accuracy";
                    case LanguageKey.ChinaSimplified:               return "准确性";
                    case LanguageKey.ChinaTraditional:              return "準確性";
                    case LanguageKey.Deutsch:                       return "Genauigkeit";
                    case LanguageKey.Japanese:                      return "正確さ";
                    case LanguageKey.Espanol:                       return "Exactitud";
                    case LanguageKey.Francais:                      return "Précision";
                    case LanguageKey.Italiano:                      return "Precisione";
                    case LanguageKey.Russian:                       return "Точность";
                }
                break;
            // The English label for the Avoidability key is Dodge and the Japanese one is the
            // katakana ドッジ. Neither is a form of the key name, so a search for the key name in
            // displayed text will not find them.
            case StatisticsKey.Avoidability:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "회피";
                    case LanguageKey.English:                       return "Dodge";
                    case LanguageKey.ChinaSimplified:               return "躲闪";
                    case LanguageKey.ChinaTraditional:              return "躲閃";
                    case LanguageKey.Deutsch:                       return "Ausweichen";
                    case LanguageKey.Japanese:                      return "ドッジ";
                    case LanguageKey.Espanol:                       return "Esquivar";
                    case LanguageKey.Francais:                      return "Esquiver";
                    case LanguageKey.Italiano:                      return "Schivare";
                    case LanguageKey.Russian:                       return "Уклоняться";
                }
                break;
            // As with every key here, only the ten LanguageKey values named in the cases are
            // handled. Any other LanguageKey value gets an empty string for this key and for every
            // other key.
            case StatisticsKey.AttackSpeed:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "공격 속도";
                    case LanguageKey.English:                       return "Attack Speed";
                    case LanguageKey.ChinaSimplified:               return "攻击速度";
                    case LanguageKey.ChinaTraditional:              return "攻擊速度";
                    case LanguageKey.Deutsch:                       return "Angriffsgeschwindigkeit";
                    case LanguageKey.Japanese:                      return "攻撃速度";
                    case LanguageKey.Espanol:                       return "Velocidad de ataque";
                    case LanguageKey.Francais:                      return "Vitesse d'attaque";
                    case LanguageKey.Italiano:                      return "Velocità d'attacco";
                    case LanguageKey.Russian:                       return "Скорость атаки";
                }
                break;
            // For the health vampire label, ChinaSimplified and ChinaTraditional differ (卫生 versus
            // 衛生). The ManaVampire block below returns the same 法力吸血鬼 for both Chinese variants.
            case StatisticsKey.HealthVampire:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "체력 흡혈";
                    case LanguageKey.English:                       return "Health Vampire";
                    case LanguageKey.ChinaSimplified:               return "卫生吸血鬼";
                    case LanguageKey.ChinaTraditional:              return "衛生吸血鬼";
                    case LanguageKey.Deutsch:                       return "Gesundheitsvampir";
                    case LanguageKey.Japanese:                      return "健康吸血鬼";
                    case LanguageKey.Espanol:                       return "Vampiro de salud";
                    case LanguageKey.Francais:                      return "Vampire de la santé";
                    case LanguageKey.Italiano:                      return "Vampiro della salute";
                    case LanguageKey.Russian:                       return "Вампир здоровья";
                }
                break;
            // Japanese returns the mana vampire label as one unbroken katakana word with no space,
            // while Deutsch and Russian use a hyphenated compound. Label lengths for the same key
            // can therefore vary widely between languages.
            case StatisticsKey.ManaVampire:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "마나 흡혈";
                    case LanguageKey.English:                       return "Mana Vampire";
                    case LanguageKey.ChinaSimplified:               return "法力吸血鬼";
                    case LanguageKey.ChinaTraditional:              return "法力吸血鬼";
                    case LanguageKey.Deutsch:                       return "Mana-Vampir";
                    case LanguageKey.Japanese:                      return "マナヴァンパイア";
                    case LanguageKey.Espanol:                       return "Vampiro de maná";
                    case LanguageKey.Francais:                      return "Vampire de mana";
                    case LanguageKey.Italiano:                      return "Vampiro Mana";
                    case LanguageKey.Russian:                       return "Мана-вампир";
                }
                break;
            // Worked length: the Francais literal Réflexion sur les dommages is 26 characters. The
            // English Damage Reflection is 17 and the Espanol Reflejo de daño is 15, so layouts
            // sized to the English text may not fit every language.
            case StatisticsKey.DamageReflection:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "대미지 반사";
                    case LanguageKey.English:                       return "Damage Reflection";
                    case LanguageKey.ChinaSimplified:               return "伤害反映";
                    case LanguageKey.ChinaTraditional:              return "傷害反映";
                    case LanguageKey.Deutsch:                       return "Schadensreflexion";
                    case LanguageKey.Japanese:                      return "ダメージ反射";
                    case LanguageKey.Espanol:                       return "Reflejo de daño";
                    case LanguageKey.Francais:                      return "Réflexion sur les dommages";
                    case LanguageKey.Italiano:                      return "Riflessione dei danni";
                    case LanguageKey.Russian:                       return "Отражение повреждений";
                }
                break;
            // This block is separate from MagicDamageReduction further down. That key's English
            // text is Magic Defense rather than a reduction phrase, so the two keys share no
            // wording.
            case StatisticsKey.DamageReduction:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "피해 감소";
                    case LanguageKey.English:                       return "Damage Reduction";
                    case LanguageKey.ChinaSimplified:               return "减少伤害";
                    case LanguageKey.ChinaTraditional:              return "減少傷害";
                    case LanguageKey.Deutsch:                       return "Schadensreduzierung";
                    case LanguageKey.Japanese:                      return "被害軽減";
                    case LanguageKey.Espanol:                       return "Reducción del daño";
                    case LanguageKey.Francais:                      return "Réduction de dégats";
                    case LanguageKey.Italiano:                      return "Riduzione del danno";
                    case LanguageKey.Russian:                       return "Снижение урона";
                }
                break;
            // CriticalHitChance below has its own case and block. These two keys are therefore
            // never merged the way AttackDamage and AttackPower are above.
            case StatisticsKey.CriticalHitDamage:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "치명타";
                    case LanguageKey.English:                       return "Critical Hit Damage";
                    case LanguageKey.ChinaSimplified:               return "暴击伤害";
                    case LanguageKey.ChinaTraditional:              return "暴擊傷害";
                    case LanguageKey.Deutsch:                       return "Kritischer Trefferschaden";
                    case LanguageKey.Japanese:                      return "クリティカルヒットダメージ";
                    case LanguageKey.Espanol:                       return "Daño de golpe crítico";
                    case LanguageKey.Francais:                      return "Dégâts des coups critiques";
                    case LanguageKey.Italiano:                      return "Danno da colpo critico";
                    case LanguageKey.Russian:                       return "Критический урон";
                }
                break;
            // Trace: key CriticalHitChance with CurrLanguage Italiano enters this outer case, then
            // the Italiano inner case. It returns Probabilità di colpo critico without reaching
            // the break.
            case StatisticsKey.CriticalHitChance:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "치명률";
                    case LanguageKey.English:                       return "Critical Hit Chance";
                    case LanguageKey.ChinaSimplified:               return "暴击几率";
                    case LanguageKey.ChinaTraditional:              return "暴擊機率";
                    case LanguageKey.Deutsch:                       return "Kritische Trefferchance";
                    case LanguageKey.Japanese:                      return "クリティカルヒットチャンス";
                    case LanguageKey.Espanol:                       return "Probabilidad de golpe crítico";
                    case LanguageKey.Francais:                      return "Chance de coup critique";
                    case LanguageKey.Italiano:                      return "Probabilità di colpo critico";
                    case LanguageKey.Russian:                       return "Шанс критического удара";
                }
                break;
            // StunTolerance at the end of the method pairs with this stun chance label, and its
            // English text is Stun Defense.
            case StatisticsKey.StunChance:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "스턴 확률";
                    case LanguageKey.English:                       return "Stun Chance";
                    case LanguageKey.ChinaSimplified:               return "眩晕机会";
                    case LanguageKey.ChinaTraditional:              return "眩暈機會";
                    case LanguageKey.Deutsch:                       return "Chance betäuben";
                    case LanguageKey.Japanese:                      return "スタンチャンス";
                    case LanguageKey.Espanol:                       return "Oportunidad de aturdimiento";
                    case LanguageKey.Francais:                      return "Chance d'étourdissement";
                    case LanguageKey.Italiano:                      return "Possibilità di stordimento";
                    case LanguageKey.Russian:                       return "Шанс оглушения";
                }
                break;
            // Unlike most labels here, this one is a verb phrase rather than a noun. The English
            // text Ignores Target's Defense contains an apostrophe, which matters if the string is
            // placed inside quoted or escaped text.
            case StatisticsKey.IgnoresDefense:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "대상의 방어력 무시";
                    case LanguageKey.English:                       return "Ignores Target's Defense";
                    case LanguageKey.ChinaSimplified:               return "无视目标防御";
                    case LanguageKey.ChinaTraditional:              return "無視目標防禦";
                    case LanguageKey.Deutsch:                       return "Ignoriert die Verteidigung des Ziels";
                    case LanguageKey.Japanese:                      return "対象の防御力を無視";
                    case LanguageKey.Espanol:                       return "Ignora la defensa del objetivo";
                    case LanguageKey.Francais:                      return "Ignore la défense de la cible";
                    case LanguageKey.Italiano:                      return "Ignora la difesa del bersaglio";
                    case LanguageKey.Russian:                       return "Игнорирует защиту цели";
                }
                break;
            // ChinaTraditional and Japanese both return 無敵, while ChinaSimplified returns the
            // simplified form 无敌.
            case StatisticsKey.Invincibility:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "무적";
                    case LanguageKey.English:                       return "Invincibility";
                    case LanguageKey.ChinaSimplified:               return "无敌";
                    case LanguageKey.ChinaTraditional:              return "無敵";
                    case LanguageKey.Deutsch:                       return "Unbesiegbarkeit";
                    case LanguageKey.Japanese:                      return "無敵";
                    case LanguageKey.Espanol:                       return "Invencibilidad";
                    case LanguageKey.Francais:                      return "Invincibilité";
                    case LanguageKey.Italiano:                      return "Invincibilità";
                    case LanguageKey.Russian:                       return "Непобедимость";
                }
                break;
            // ChinaTraditional and Japanese both return 移動速度. The Deutsch compound
            // Bewegungsgeschwindigkeit is one 24-character word with no space at which a line
            // could wrap.
            case StatisticsKey.MoveSpeed:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "이동 속도";
                    case LanguageKey.English:                       return "Move Speed";
                    case LanguageKey.ChinaSimplified:               return "移动速度";
                    case LanguageKey.ChinaTraditional:              return "移動速度";
                    case LanguageKey.Deutsch:                       return "Bewegungsgeschwindigkeit";
                    case LanguageKey.Japanese:                      return "移動速度";
                    case LanguageKey.Espanol:                       return "Velocidad de movimiento";
                    case LanguageKey.Francais:                      return "Vitesse de déplacement";
                    case LanguageKey.Italiano:                      return "Velocità di movimento";
                    case LanguageKey.Russian:                       return "Скорость передвижения";
                }
                break;
            // ChinaSimplified and ChinaTraditional share the same text, 智慧.
            case StatisticsKey.Wisdom:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "지혜";
                    case LanguageKey.English:                       return "Wisdom";
                    case LanguageKey.ChinaSimplified:               return "智慧";
                    case LanguageKey.ChinaTraditional:              return "智慧";
                    case LanguageKey.Deutsch:                       return "Weisheit";
                    case LanguageKey.Japanese:                      return "知恵";
                    case LanguageKey.Espanol:                       return "Sabiduría";
                    case LanguageKey.Francais:                      return "Sagesse";
                    case LanguageKey.Italiano:                      return "Saggezza";
                    case LanguageKey.Russian:                       return "Мудрость";
                }
                break;
            // The Espanol, Italiano and Russian literals begin with a lowercase letter. The method
            // returns every string exactly as written, with no case conversion, so these show in
            // lowercase unless the caller changes them.
            case StatisticsKey.Constitution:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "체질";
                    case LanguageKey.English:                       return "Constitution";
                    case LanguageKey.ChinaSimplified:               return "宪法";
                    case LanguageKey.ChinaTraditional:              return "憲法";
                    case LanguageKey.Deutsch:                       return "Verfassung";
                    case LanguageKey.Japanese:                      return "体質";
                    case LanguageKey.Espanol:                       return "constitución";
                    case LanguageKey.Francais:                      return "Constitution";
                    case LanguageKey.Italiano:                      return "costituzione";
                    case LanguageKey.Russian:                       return "конституция";
                }
                break;
            // The English label for MagicAttackDamage is Magic Attack Power, while AttackDamage
            // above returns Attack Damage, so the key name does not predict the displayed word.
            case StatisticsKey.MagicAttackDamage:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "마법 공격력";
                    case LanguageKey.English:                       return "Magic Attack Power";
                    case LanguageKey.ChinaSimplified:               return "魔法攻击力";
                    case LanguageKey.ChinaTraditional:              return "魔法攻擊力";
                    case LanguageKey.Deutsch:                       return "Magische Angriffskraft";
                    case LanguageKey.Japanese:                      return "魔法攻撃力";
                    case LanguageKey.Espanol:                       return "Poder de ataque mágico";
                    case LanguageKey.Francais:                      return "Puissance d'attaque magique";
                    case LanguageKey.Italiano:                      return "Potere d'attacco magico";
                    case LanguageKey.Russian:                       return "Сила магической атаки";
                }
                break;
            // Every language shows MagicDamageReduction as a defense phrase, Magic Defense in
            // English, not as a reduction phrase like the DamageReduction block.
            case StatisticsKey.MagicDamageReduction:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "마법 방어력";
                    case LanguageKey.English:                       return "Magic Defense";
                    case LanguageKey.ChinaSimplified:               return "魔法防御";
                    case LanguageKey.ChinaTraditional:              return "魔法防禦";
                    case LanguageKey.Deutsch:                       return "Magische Verteidigung";
                    case LanguageKey.Japanese:                      return "魔法防御";
                    case LanguageKey.Espanol:                       return "Defensa Mágica";
                    case LanguageKey.Francais:                      return "Défense magique";
                    case LanguageKey.Italiano:                      return "Difesa Magica";
                    case LanguageKey.Russian:                       return "Магическая защита";
                }
                break;
            // The English label for the StunTolerance key is Stun Defense; here too the displayed
            // text is chosen per language and does not follow the key name.
            case StatisticsKey.StunTolerance:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:                        return "스턴 방어";
                    case LanguageKey.English:                       return "Stun Defense";
                    case LanguageKey.ChinaSimplified:               return "眩晕防御";
                    case LanguageKey.ChinaTraditional:              return "眩暈防禦";
                    case LanguageKey.Deutsch:                       return "Betäubungsverteidigung";
                    case LanguageKey.Japanese:                      return "気絶防御";
                    case LanguageKey.Espanol:                       return "Defensa contra aturdimiento";
                    case LanguageKey.Francais:                      return "Défense paralysante";
                    case LanguageKey.Italiano:                      return "Difesa da stordimento";
                    case LanguageKey.Russian:                       return "Оглушающая защита";
                }
                break;
        }
        // This is the single fallback for every unmatched key and every unlisted language. It
        // returns an empty string, never null, so the result can be concatenated without a null
        // check, but a missing translation shows up only as empty text.
        return "";
    }
}
