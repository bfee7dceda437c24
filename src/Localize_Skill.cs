/*
 * Builds the localized text shown for skills. SkillName returns a skill's title, and
 * SkillDescription returns a sentence with its stat figures; both pick the text by a numeric skill
 * index and PlayerInfo.CurrLanguage. SkillDescription fetches the skill's stats for the current
 * and the next level from GameData. It turns each figure into a colour-tagged string through
 * RedText (one value) or UpgradeText (current value plus gain), then splices those strings into a
 * per-language template. Nothing is stored between calls, so the text follows whatever language
 * and GameData hold at the moment of the call. An index or language with no branch yields an empty
 * string from either lookup.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every member is static and the class declares no fields, so callers reach it as
/// Localize_Skill.SkillName(...) or Localize_Skill.SkillDescription(...) without an instance.
/// Deriving from MonoBehaviour gives these static methods no state to read.
/// </summary>
public class Localize_Skill : MonoBehaviour
{
	/// <summary>
	/// Wraps a single stat value in a rich-text colour tag. When isDecimal is true the value keeps
	/// one decimal place, so 12.345 becomes "12.3". Otherwise the value is rounded to the nearest
	/// whole number, so 12.9 becomes "13" and -0.7 becomes "-1".
	/// </summary>
	public static string RedText(float value, bool isDecimal)
    {
        // Both branches emit the same opening and closing tag; only the number formatting differs.
        // UpgradeText builds this tag inline in its gain branches, so a change to the tag has to
        // be made there as well as here. In the whole-number branch, System.Math.Round on a double
        // rounds halves to the even neighbour by default. So 2.5 shows "2" and 3.5 shows "4", and
        // an exact 12.5 drops to "12".
        if(isDecimal)
        {
            // string.Format without a format provider uses the current culture, so under a culture
            // whose decimal separator is a comma, 12.345 becomes "12,3". The "0.0" pattern always
            // writes one digit after the separator, so a whole value such as 5 still shows "5.0".
            return "<color=#86ff00>" + string.Format("{0:0.0}", value) + "</color>";
        }

        // Rounding, not truncation: values that come from a fraction times 100 can land just
        // under a whole number, such as 0.07f * 100 giving 6.9999…, which still shows as 7.
        return "<color=#86ff00>" + ((int)System.Math.Round(value)).ToString() + "</color>";

    }
    /// <summary>
    /// Builds the upgrade preview for one stat. value1 is the current-level figure and value2 the
    /// next-level one, both already scaled by the caller. The gain is shown only when value2 is
    /// strictly greater. Equal values, or a next value that is lower, fall through to the current
    /// value alone. Example in whole-number mode: 100 and 120 give "100 + 20", each number in its
    /// own colour tag, with the " + " inside the second tag.
    /// </summary>
    public static string UpgradeText(float value1, float value2, bool isDecimal)
    {
        // The test is a strict float comparison, so a gain too small for the chosen format still
        // takes this branch. In decimal mode, 10.0 to 10.01 prints "10.0 + 0.0". In whole-number
        // mode, 10 to 10.3 prints "10 + 0".
        if (value2 > value1)
        {
            // Decimal mode formats value1 and the difference separately, each with one decimal.
            // Float subtraction can leave noise; 3.0 minus 2.4 as floats is slightly under 0.6.
            // The "0.0" pattern hides that, so 2.4 to 3.0 shows "2.4 + 0.6".
            if(isDecimal)
            {
                // The result holds two adjacent colour spans rather than one. Any code that strips
                // or parses these tags has to expect two tag pairs for each upgraded stat.
                return "<color=#86ff00>" + string.Format("{0:0.0}", value1) + "</color>" + "<color=#86ff00>" + " + " + string.Format("{0:0.0}", value2 - value1) + "</color>";
            }

            // The current value and the gain are rounded separately. With 10.6 → 12.3 this shows
            // "11 + 2", although the displayed next value would read 12.
            return "<color=#86ff00>" + ((int)System.Math.Round(value1)).ToString() + "</color>" + "<color=#86ff00>" + " + " + ((int)System.Math.Round(value2 - value1)).ToString() + "</color>";

        }
        // This fallback shows the current value alone in the requested form, so a decimal stat
        // with no gain shows, for example, "2.4".
        return RedText(value1, isDecimal);

    }
    /// <summary>
    /// Returns the description sentence for skill index at the given level, in the current
    /// language. With isUpgrade false, each figure is that level's value alone. With isUpgrade
    /// true, each figure is shown as the current value plus the gain to level + 1, through
    /// UpgradeText. Indexes 0 to 35 have branches. Any other index falls through to the final empty
    /// string, and so does a language missing from a branch's inner switch.
    /// </summary>
    public static string SkillDescription(uint index, uint level, bool isUpgrade)
    {
        // Current and next-level stats are both fetched on every call, for every index, even when
        // isUpgrade is false and before the switch picks a branch. Whatever GetSkillStat does for
        // a level past the last one therefore runs on plain descriptions too, not only on upgrade
        // previews.
        Dictionary<StatisticsKey, float> stats = GameData.GetSkillStat(index, level, true);
        // The branches index these dictionaries directly. A StatisticsKey absent from a returned
        // dictionary throws KeyNotFoundException instead of showing a default. In upgrade mode the
        // next-level dictionary must hold every key the branch reads. level + 1 is uint arithmetic
        // and wraps to 0 at uint.MaxValue in an unchecked context.
        Dictionary<StatisticsKey, float> nextStats = GameData.GetSkillStat(index, level + 1, true);

        // targetStats/nextTargetStats are read with false as the third argument, while
        // stats/nextStats use true. Only cases 4 and 7 read targetStats/nextTargetStats. Every
        // other case reads stats/nextStats, so a case's figures depend on which pair it indexes.
        Dictionary<StatisticsKey, float> targetStats = GameData.GetSkillStat(index, level, false);
        Dictionary<StatisticsKey, float> nextTargetStats = GameData.GetSkillStat(index, level + 1, false);

        // Only cases 4, 7 and 12 read these two chances, and each multiplies them by 100 first. A
        // fraction such as 0.15 is therefore shown as a percentage, never as the raw fraction.
        float triggerChance = GameData.TriggerValue(index, level), nextTriggerChance = GameData.TriggerValue(index, level + 1);


        // Each case fills one or more tagged figure strings, then returns from its inner language
        // switch. The break after an inner switch is reached only when the current language has no
        // template in that case. That break leads to the empty string at the end of the method.
        switch(index)
        {
            // AttackDamage is shown unscaled and rounded to a whole number. A value of 25 with 30
            // at the next level gives "25 + 5" in upgrade mode and "25" otherwise.
            case 0:

                // Both branches of the if below assign this string, so the empty initial value
                // never reaches a template.
                string atkDamage = "";

                // Upgrade mode compares against nextStats, the level + 1 dictionary. If that
                // level's AttackDamage is not higher, UpgradeText falls back to the current value
                // alone, and the preview reads exactly like the plain text.
                if(isUpgrade)
                {
                    atkDamage = UpgradeText(stats[StatisticsKey.AttackDamage], nextStats[StatisticsKey.AttackDamage], false);
                }
                else
                {
                    // The plain branch never reads nextStats, though it was already fetched above.
                    atkDamage = RedText(stats[StatisticsKey.AttackDamage], false);
                }


                // The inner switch picks one template per LanguageKey. Word order differs by
                // language: the figure closes the English and Chinese sentences but sits
                // mid-sentence in the Korean and Japanese ones.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:    return "공격력 " + atkDamage + " 증가합니다";
                    case LanguageKey.English:   return "Increases attack power by " + atkDamage;
                    case LanguageKey.ChinaSimplified: return "攻击力增加" + atkDamage;
                    case LanguageKey.ChinaTraditional: return "攻擊力增加" + atkDamage;
                    case LanguageKey.Deutsch: return "Erhöht die Angriffskraft um " + atkDamage;
                    case LanguageKey.Japanese: return "攻撃力が" + atkDamage + "増加する";
                    case LanguageKey.Espanol: return "Aumenta el poder de ataque en " + atkDamage;
                    case LanguageKey.Francais: return "Augmente la puissance d'attaque de " + atkDamage;
                    case LanguageKey.Italiano: return "Aumenta la potenza d'attacco di " + atkDamage;
                    case LanguageKey.Russian: return "Увеличивает силу атаки на " + atkDamage;
                    // A LanguageKey without a template here breaks out of both switches and yields
                    // "". Adding a language to LanguageKey therefore means adding a line to every
                    // inner switch in this method and in SkillName.
                    default:

                        break;
                }
                break;

            // AttackSpeed is a fraction multiplied by 100 for display. This branch rounds it to a
            // whole number, so 0.125 becomes 12.5 and then "12" under round-half-to-even. Case 8
            // shows the same stat with one decimal instead.
            case 1:

                string atkSpeed = "";

                if (isUpgrade)
                {
                    // Both levels are scaled before UpgradeText subtracts them, so the gain is
                    // also in percentage points. For example, 0.10 to 0.15 shows "10 + 5".
                    atkSpeed = UpgradeText(stats[StatisticsKey.AttackSpeed] * 100, nextStats[StatisticsKey.AttackSpeed] * 100, false);
                }
                else
                {
                    // The plain text rounds the same scaled value, so a very small attack speed
                    // such as 0.004 shows "0" here.
                    atkSpeed = RedText(stats[StatisticsKey.AttackSpeed] * 100, false);
                }

               

                // The "%" sign is part of each template and sits outside the colour tag. RedText
                // and UpgradeText return only the number, so the figure is tinted but the sign is
                // not.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격 속도 " + atkSpeed + "% 증가합니다";
                    case LanguageKey.English: return "Attack speed increased by " + atkSpeed + "%";
                    case LanguageKey.ChinaSimplified: return "攻击速度提高 " + atkSpeed + "%";
                    case LanguageKey.ChinaTraditional: return "攻擊速度提高 " + atkSpeed + "%";
                    case LanguageKey.Deutsch: return "Angriffsgeschwindigkeit um " + atkSpeed + "% erhöht";
                    case LanguageKey.Japanese: return "攻撃速度が" + atkSpeed + "%増加";
                    case LanguageKey.Espanol: return "Velocidad de ataque aumentada en un " + atkSpeed + "%";
                    case LanguageKey.Francais: return "Vitesse d'attaque augmentée de " + atkSpeed + "%";
                    case LanguageKey.Italiano: return "Velocità d'attacco aumentata del " + atkSpeed + "%";
                    case LanguageKey.Russian: return "Скорость атаки увеличена на " + atkSpeed + "%";
                    default:

                        break;
                }

                break;

            // InstantDeathChance is the only figure in this branch. Every template says bosses are
            // excluded, but that exclusion is only wording; this method checks nothing about
            // bosses.
            case 2:

                string deathBlowChance = "";

                if (isUpgrade)
                {
                    // The decimal form keeps small chances readable, so 0.005 × 100 shows "0.5"
                    // rather than rounding to "0".
                    deathBlowChance = UpgradeText(stats[StatisticsKey.InstantDeathChance] * 100, nextStats[StatisticsKey.InstantDeathChance] * 100, true);
                }
                else
                {
                    // Same scaling and decimal form as the upgrade branch, so plain and upgrade
                    // texts show the current chance identically; 0.025 prints "2.5" in both.
                    deathBlowChance = RedText(stats[StatisticsKey.InstantDeathChance] * 100, true);
                }

                

                // The Chinese and Italian templates open with a word before the figure, while the
                // others start with it. The coloured number is therefore not always the first
                // character of the result.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return deathBlowChance + "% 확률로 적을 즉사 시킵니다  (보스 제외)";
                    case LanguageKey.English: return deathBlowChance + "% chance to instantly kill an enemy (except for bosses)";
                    case LanguageKey.ChinaSimplified: return "有 " + deathBlowChance + "% 的几率立即杀死一个敌人（boss 除外）";
                    case LanguageKey.ChinaTraditional: return "有 " + deathBlowChance + "% 的機率立即殺死一個敵人（boss 除外）";
                    case LanguageKey.Deutsch: return deathBlowChance + "% Chance, einen Feind sofort zu töten (außer Bosse)";
                    case LanguageKey.Japanese: return deathBlowChance + "%の確率で敵を即死させる(ボスを除く)";
                    case LanguageKey.Espanol: return deathBlowChance + "% de probabilidad de matar instantáneamente a un enemigo (excepto los jefes)";
                    case LanguageKey.Francais: return deathBlowChance + "% de chance de tuer instantanément un ennemi (sauf pour les boss)";
                    case LanguageKey.Italiano: return "Probabilità dell'" + deathBlowChance + "% di uccidere istantaneamente un nemico (ad eccezione dei boss)";
                    case LanguageKey.Russian: return deathBlowChance + "% шанс мгновенно убить врага (кроме боссов)";
                    default:

                        break;
                }

                break;

            // CriticalHitChance is scaled by 100 and Defense is not, yet both keep one decimal
            // here. A Defense of 4 prints "4.0" in this branch, while case 8 prints the same stat
            // as "4".
            case 3:

                string critRat = "";
                string defense = "";

                if (isUpgrade)
                {
                    // Scaled before subtraction like every percent figure, so 0.05 to 0.07
                    // critical chance shows "5.0 + 2.0".
                    critRat = UpgradeText(stats[StatisticsKey.CriticalHitChance] * 100, nextStats[StatisticsKey.CriticalHitChance] * 100, true);
                    defense = UpgradeText(stats[StatisticsKey.Defense], nextStats[StatisticsKey.Defense], true);
                }
                else
                {
                    // In the plain text, 0.05 critical chance and 4 Defense give "5.0" and "4.0".
                    critRat = RedText(stats[StatisticsKey.CriticalHitChance] * 100, true);
                    defense = RedText(stats[StatisticsKey.Defense], true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "크리티컬 확률 " + critRat + "%, 방어력 " + defense + " 증가합니다";
                    case LanguageKey.English: return "Increases critical rate by " + critRat + "% and defense by " + defense;
                    case LanguageKey.ChinaSimplified: return "暴击率增加" + critRat + "%，防御增加" + defense;
                    case LanguageKey.ChinaTraditional: return "暴擊率增加" + critRat + "%，防禦增加" + defense;
                    case LanguageKey.Deutsch: return "Erhöht die kritische Trefferquote um " + critRat + "% und die Verteidigung um " + defense;
                    case LanguageKey.Japanese: return "クリティカル確率" + critRat + "%、防御力" + defense + "増加します";
                    case LanguageKey.Espanol: return "Aumenta la tasa crítica en un " + critRat + "% y la defensa en " + defense;
                    case LanguageKey.Francais: return "Augmente le taux critique de " + critRat + "% et la défense de " + defense;
                    case LanguageKey.Italiano: return "Aumenta il tasso critico del " + critRat + "% e la difesa del " + defense;
                    case LanguageKey.Russian: return "Увеличивает шанс критического удара на " + critRat + "% и защиту на " + defense;
                    default:

                        break;
                }

                break;

            // This branch mixes sources. The proc chance comes from triggerChance, and the effect
            // figures come from targetStats and nextTargetStats. HealthReducedRecovery and
            // AbilityTime are rounded to whole numbers without scaling. AttackSpeed is scaled by
            // 100 and keeps one decimal.
            case 4:

                string poisonArrowChance = "";
                string poisonDamage = "";
                string atkspeed = "";
                string movspeed = "";
                string poisonDuration = "";

                // Upgrade mode compares each target stat with its level + 1 target stat, and the
                // chance compares triggerChance with nextTriggerChance, so every preview steps by
                // the same single level.
                if(isUpgrade)
                {
                    // Rounded to a whole percent, so a trigger value of 0.333 prints "33".
                    poisonArrowChance = UpgradeText(triggerChance * 100, nextTriggerChance * 100, false);
                    // The figures below use targetStats/nextTargetStats, the stats fetched with
                    // false, rather than stats/nextStats.
                    poisonDamage = UpgradeText(targetStats[StatisticsKey.HealthReducedRecovery], nextTargetStats[StatisticsKey.HealthReducedRecovery], false);
                    // In decimal mode a stored 0.2 becomes "20.0", so the templates read "... by
                    // 20.0%".
                    atkspeed = UpgradeText(targetStats[StatisticsKey.AttackSpeed] * 100, nextTargetStats[StatisticsKey.AttackSpeed] * 100, true);
                    movspeed = UpgradeText(targetStats[StatisticsKey.MoveSpeed] * 100, nextTargetStats[StatisticsKey.MoveSpeed] * 100, true);
                    // Every template treats AbilityTime as seconds, and it is rounded to whole
                    // seconds, so 2.5 prints "2" and 3.5 prints "4".
                    poisonDuration = UpgradeText(targetStats[StatisticsKey.AbilityTime], nextTargetStats[StatisticsKey.AbilityTime], false);
                }
                else
                {
                    // The plain branch reads the same sources as the upgrade branch, only without
                    // the level + 1 values.
                    poisonArrowChance = RedText(triggerChance * 100, false);
                    // HealthReducedRecovery is rounded to a whole number without scaling, and the
                    // templates place it where they name damage per second.
                    poisonDamage = RedText(targetStats[StatisticsKey.HealthReducedRecovery], false);
                    atkspeed = RedText(targetStats[StatisticsKey.AttackSpeed] * 100, true);
                    movspeed = RedText(targetStats[StatisticsKey.MoveSpeed] * 100, true);
                    poisonDuration = RedText(targetStats[StatisticsKey.AbilityTime], false);
                }
                
                // The templates splice the figures in different orders. English gives damage
                // before duration, while Korean, Japanese and German give duration first. Every
                // template keeps the slow figure last.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return poisonArrowChance + "% 확률로 독화살을 발사하며 " + poisonDuration + "초간 초당 " + poisonDamage + "의 독 패해를 입히며 공격 속도와 이동 속도를 " + atkspeed + "% 감소시킵니다.";
                    case LanguageKey.English: return "Fires a poison arrow with a " + poisonArrowChance + "% chance, inflicting " + poisonDamage + " poison damage per second for " + poisonDuration + " seconds and reducing attack speed and movement speed by " + atkspeed + "%";
                    case LanguageKey.ChinaSimplified: return "以 " + poisonArrowChance + "% 的几率射出毒箭，每秒造成 " + poisonDamage + " 点毒伤害，持续 " + poisonDuration + " 秒，并降低攻击速度和移动速度 " + atkspeed + "%";
                    case LanguageKey.ChinaTraditional: return "以 " + poisonArrowChance + "% 的機率射出毒箭，每秒造成 " + poisonDamage + " 點毒傷害，持續 " + poisonDuration + " 秒，並降低攻擊速度和移動速度 " + atkspeed + "%";
                    case LanguageKey.Deutsch: return "Feuert mit einer Chance von " + poisonArrowChance + "% einen Giftpfeil ab, der " + poisonDuration + " Sekunden lang " + poisonDamage + " Giftschaden pro Sekunde verursacht und die Angriffs- und Bewegungsgeschwindigkeit um " + atkspeed + "% verringert.";
                    case LanguageKey.Japanese: return poisonArrowChance + "%の確率で毒矢を発射し、" + poisonDuration + "秒間毎秒" + poisonDamage + "の毒ダメージを与え、攻撃速度と移動速度を" + atkspeed + "%低下させます";
                    case LanguageKey.Espanol: return "Dispara una flecha envenenada con un " + poisonArrowChance + "% de probabilidad, lo que inflige " + poisonDamage + " de daño por envenenamiento por segundo durante " + poisonDuration + " segundos y reduce la velocidad de ataque y la velocidad de movimiento en un " + atkspeed + "%.";
                    case LanguageKey.Francais: return "Tire une flèche empoisonnée avec " + poisonArrowChance + "% de chance, infligeant " + poisonDamage + " dégâts de poison par seconde pendant " + poisonDuration + " secondes et réduisant la vitesse d'attaque et la vitesse de déplacement de " + atkspeed + "%.";
                    case LanguageKey.Italiano: return "Scaglia una freccia avvelenata con una probabilità dell'" + poisonArrowChance + "%, infliggendo " + poisonDamage + " danni da veleno al secondo per " + poisonDuration + " secondi e riducendo la velocità di attacco e di movimento del " + atkspeed + "%.";
                    case LanguageKey.Russian: return "С шансом " + poisonArrowChance + "% выпускает отравленную стрелу, которая наносит " + poisonDamage + " урона ядом в секунду в течение " + poisonDuration + " сек. и снижает скорость атаки и передвижения на " + atkspeed + "%";
                    default:

                        break;
                }

                break;

            // Health and HealthRecovery both come from stats, unscaled and rounded to whole
            // numbers, so 150.4 and 2.6 print "150" and "3".
            case 5:

                string healthText = "";
                string healthRecovery = "";

                if (isUpgrade)
                {
                    healthText = UpgradeText(stats[StatisticsKey.Health], nextStats[StatisticsKey.Health], false);
                    // The current value and the gain round separately, so HealthRecovery 2.4 to
                    // 3.1 shows "2 + 1".
                    healthRecovery = UpgradeText(stats[StatisticsKey.HealthRecovery], nextStats[StatisticsKey.HealthRecovery], false);
                }
                else
                {
                    healthText = RedText(stats[StatisticsKey.Health], false);
                    healthRecovery = RedText(stats[StatisticsKey.HealthRecovery], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "HP " + healthText + ", HP 회복 " + healthRecovery + " 증가합니다";
                    case LanguageKey.English: return "Increases HP by " + healthText + " and HP recovery by " + healthRecovery;
                    case LanguageKey.ChinaSimplified: return "HP增加" + healthText + "，HP回复增加" + healthRecovery;
                    case LanguageKey.ChinaTraditional: return "HP增加" + healthText + "，HP回復增加" + healthRecovery;
                    case LanguageKey.Deutsch: return "Erhöht HP um " + healthText + " und HP-Regeneration um " + healthRecovery;
                    case LanguageKey.Japanese: return "HP" + healthText + "増加、HP回復量" + healthRecovery + "増加";
                    case LanguageKey.Espanol: return "Aumenta HP en " + healthText + " y la recuperación de HP en " + healthRecovery;
                    case LanguageKey.Francais: return "Augmente les HP de " + healthText + " et la récupération des HP de " + healthRecovery;
                    case LanguageKey.Italiano: return "Aumenta HP di " + healthText + " e recupero HP di " + healthRecovery;
                    case LanguageKey.Russian: return "Увеличивает HP на " + healthText + " и восстановление HP на " + healthRecovery;
                    default:

                        break;
                }

                break;

            // LightningStrikeChance is a fraction shown as a whole percent, and
            // LightningStrikeDamage is a raw amount. Values of 0.08 and 45 print "8" and "45", or
            // "8 + 2" for the chance when the next level holds 0.10.
            case 6:

                string lightningStrikeChance = "";
                string lightningStrikeDamage = "";

                if (isUpgrade)
                {
                    // The chance and the damage each get their own UpgradeText call. One can show
                    // a gain while the other shows only its current value when its next-level
                    // entry is not higher.
                    lightningStrikeChance = UpgradeText(stats[StatisticsKey.LightningStrikeChance] * 100, nextStats[StatisticsKey.LightningStrikeChance] * 100, false);
                    lightningStrikeDamage = UpgradeText(stats[StatisticsKey.LightningStrikeDamage], nextStats[StatisticsKey.LightningStrikeDamage], false);
                }
                else
                {
                    lightningStrikeChance = RedText(stats[StatisticsKey.LightningStrikeChance] * 100, false);
                    lightningStrikeDamage = RedText(stats[StatisticsKey.LightningStrikeDamage], false);
                }
                

                // Most European templates name the damage before the chance, while Korean and
                // Japanese put the chance first. Any rewording has to keep both placeholders.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return lightningStrikeChance + "% 확률로 " + lightningStrikeDamage + " 마법 대미지를 입히는 번개를 발사합니다";
                    case LanguageKey.English: return "Fires a bolt of lightning that deals " + lightningStrikeDamage + " magic damage with a " + lightningStrikeChance + "% chance";
                    case LanguageKey.ChinaSimplified: return "发射一道闪电，以 " + lightningStrikeChance + "% 的几率造成 " + lightningStrikeDamage + " 点魔法伤害";
                    case LanguageKey.ChinaTraditional: return "發射一道閃電，以 " + lightningStrikeChance + "% 的機率造成 " + lightningStrikeDamage + " 點魔法傷害";
                    case LanguageKey.Deutsch: return "Feuert einen Blitz ab, der mit einer Chance von " + lightningStrikeChance + "% " + lightningStrikeDamage + " magischen Schaden verursacht";
                    case LanguageKey.Japanese: return lightningStrikeChance + "%の確率で" + lightningStrikeDamage + "の魔法ダメージを与える稲妻を発射します";
                    case LanguageKey.Espanol: return "Dispara un rayo que inflige " + lightningStrikeDamage + " de daño mágico con un " + lightningStrikeChance + "% de probabilidad";
                    case LanguageKey.Francais: return "Tire un éclair qui inflige " + lightningStrikeDamage + " dégâts magiques avec " + lightningStrikeChance + "% de chance";
                    case LanguageKey.Italiano: return "Spara un fulmine che infligge " + lightningStrikeDamage + " danni magici con una probabilità dell'" + lightningStrikeChance + "%.";
                    case LanguageKey.Russian: return "Выпускает молнию, наносящую " + lightningStrikeDamage + " магического урона с шансом " + lightningStrikeChance + "%";
                    default:

                        break;
                }

                break;

            // All three figures in this branch are rounded to whole numbers, so a duration of 1.5
            // seconds prints "2" under round-half-to-even.
            case 7:

                string iceArrowChance = "";
                string damageBuff = "";
                string duration = "";

                if (isUpgrade)
                {
                    // Case 7 shows ArmorBreak as a percent (0.2 shows as "20") and takes the
                    // duration from targetStats/nextTargetStats.
                    iceArrowChance = UpgradeText(triggerChance * 100, nextTriggerChance * 100, false);
                    // Both ArmorBreak levels are scaled before the gain is taken, so 0.2 to 0.25
                    // shows "20 + 5".
                    damageBuff = UpgradeText(targetStats[StatisticsKey.ArmorBreak] * 100, nextTargetStats[StatisticsKey.ArmorBreak] * 100, false);
                    // AbilityTime is rounded to whole seconds. For example, 2.4 to 3.0 shows "2 +
                    // 1" because the difference, just under 0.6, rounds up.
                    duration = UpgradeText(targetStats[StatisticsKey.AbilityTime], nextTargetStats[StatisticsKey.AbilityTime], false);
                }
                else
                {
                    iceArrowChance = RedText(triggerChance * 100, false);
                    damageBuff = RedText(targetStats[StatisticsKey.ArmorBreak] * 100, false);
                    duration = RedText(targetStats[StatisticsKey.AbilityTime], false);
                }

                

                // The templates describe the target taking more damage. damageBuff fills the
                // percent from ArmorBreak, and duration fills the seconds from AbilityTime.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return iceArrowChance + "% 확률로 얼음 화살을 발사하여 " + duration + "초 동안 받는 피해 " + damageBuff + "% 증가합니다";
                    case LanguageKey.English: return iceArrowChance + "% chance to fire an ice arrow, taking " + damageBuff + "% more damage for " + duration + " seconds";
                    case LanguageKey.ChinaSimplified: return "有 " + iceArrowChance + "% 几率发射冰箭，在 " + duration + " 秒内受到 " + damageBuff + "% 更多伤害";
                    case LanguageKey.ChinaTraditional: return "有 " + iceArrowChance + "% 機率發射冰箭，在 " + duration + " 秒內受到 " + damageBuff + "% 更多傷害";
                    case LanguageKey.Deutsch: return iceArrowChance + "% Chance, einen Eispfeil abzufeuern, der " + duration + " Sekunden lang " + damageBuff + "% mehr Schaden erleidet";
                    case LanguageKey.Japanese: return iceArrowChance + "% の確率で氷の矢を発射し、" + duration + " 秒間受けるダメージが " + damageBuff + "% 増加します";
                    case LanguageKey.Espanol: return iceArrowChance + "% de probabilidad de disparar una flecha de hielo, recibiendo un " + damageBuff + "% más de daño durante " + duration + " segundos";
                    case LanguageKey.Francais: return iceArrowChance + "% de chance de tirer une flèche de glace, subissant " + damageBuff + "% de dégâts supplémentaires pendant " + duration + " secondes";
                    case LanguageKey.Italiano: return "Probabilità del " + iceArrowChance + "% di scoccare una freccia di ghiaccio, subendo il " + damageBuff + "% di danni in più per " + duration + " secondi";
                    case LanguageKey.Russian: return iceArrowChance + "% шанс выпустить ледяную стрелу, после которой цель получает на " + damageBuff + "% больше урона в течение " + duration + " сек.";
                    default:

                        break;
                }

                break;

            // Same AttackSpeed key as case 1, but with one decimal place, while Defense is
            // rounded, the reverse of case 3. An attack speed of 0.075 prints "7.5" here and "8"
            // in case 1.
            case 8:

                string wingAtkSpeed = "";
                string wingDefense = "";

                if (isUpgrade)
                {
                    // With one decimal, 0.075 to 0.1 attack speed shows "7.5 + 2.5".
                    wingAtkSpeed = UpgradeText(stats[StatisticsKey.AttackSpeed] * 100, nextStats[StatisticsKey.AttackSpeed] * 100, true);
                    wingDefense = UpgradeText(stats[StatisticsKey.Defense], nextStats[StatisticsKey.Defense], false);

                }
                else
                {
                    wingAtkSpeed = RedText(stats[StatisticsKey.AttackSpeed] * 100, true);
                    // Defense is a whole number in this branch, so 3.6 prints "4".
                    wingDefense = RedText(stats[StatisticsKey.Defense], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격 속도 " + wingAtkSpeed + "%, 방어력 " + wingDefense + " 증가합니다";
                    case LanguageKey.English: return "Increases attack speed by " + wingAtkSpeed + "% and defense by " + wingDefense;
                    case LanguageKey.ChinaSimplified: return "攻击速度增加" + wingAtkSpeed + "%，防御增加" + wingDefense;
                    case LanguageKey.ChinaTraditional: return "攻擊速度增加" + wingAtkSpeed + "%，防禦增加" + wingDefense;
                    case LanguageKey.Deutsch: return "Erhöht die Angriffsgeschwindigkeit um " + wingAtkSpeed + "% und die Verteidigung um " + wingDefense;
                    case LanguageKey.Japanese: return "攻撃速度" + wingAtkSpeed + "%、防御力" + wingDefense + "増加";
                    case LanguageKey.Espanol: return "Aumenta la velocidad de ataque en un " + wingAtkSpeed + "% y la defensa en un " + wingDefense;
                    case LanguageKey.Francais: return "Augmente la vitesse d'attaque de " + wingAtkSpeed + "% et la défense de " + wingDefense;
                    case LanguageKey.Italiano: return "Aumenta la velocità di attacco del " + wingAtkSpeed + "% e la difesa del " + wingDefense;
                    case LanguageKey.Russian: return "Увеличивает скорость атаки на " + wingAtkSpeed + "% и защиту на " + wingDefense;
                    default:

                        break;
                }

                break;

            // Both figures are fractions scaled to percents with one decimal. The templates print
            // the HealthPower figure first, although it is computed second.
            case 9:

                string atkPower = "";
                string faithPower = "";
               

                if (isUpgrade)
                {
                    // Both percents keep a decimal gain, so 0.1 to 0.12 shows "10.0 + 2.0".
                    atkPower = UpgradeText(stats[StatisticsKey.AttackPower] * 100, nextStats[StatisticsKey.AttackPower] * 100, true);
                    faithPower = UpgradeText(stats[StatisticsKey.HealthPower] * 100, nextStats[StatisticsKey.HealthPower] * 100, true);
                }
                else
                {
                    atkPower = RedText(stats[StatisticsKey.AttackPower] * 100, true);
                    faithPower = RedText(stats[StatisticsKey.HealthPower] * 100, true);
                }


                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "HP " + faithPower + "%, 공격력 " + atkPower + "% 증가합니다";
                    case LanguageKey.English: return "Increases HP by " + faithPower + "% and attack power by " + atkPower + "%";
                    case LanguageKey.ChinaSimplified: return "HP增加" + faithPower + "%，攻击力增加" + atkPower + "%";
                    case LanguageKey.ChinaTraditional: return "HP增加" + faithPower + "%，攻擊力增加" + atkPower + "%";
                    case LanguageKey.Deutsch: return "Erhöht die HP um " + faithPower + "% und die Angriffskraft um " + atkPower + "%";
                    case LanguageKey.Japanese: return "HP" + faithPower + "%アップ、攻撃力" + atkPower + "%アップ";
                    case LanguageKey.Espanol: return "Aumenta HP en un " + faithPower + "% y poder de ataque en un " + atkPower + "%";
                    case LanguageKey.Francais: return "Augmente les HP de " + faithPower + "% et la puissance d'attaque de " + atkPower + "%";
                    case LanguageKey.Italiano: return "Aumenta i PS del " + faithPower + "% e la potenza d'attacco del " + atkPower + "%";
                    case LanguageKey.Russian: return "Увеличивает HP на " + faithPower + "% и силу атаки на " + atkPower + "%";
                    default:

                        break;
                }

                break;

            // HealthInstantRecovery is multiplied by 20 rather than 100, then rounded, so 0.5
            // prints "10" and 0.55 prints "11".
            case 10:

                string healthPotion_Recovery = "";
                if (isUpgrade)
                {
                    // The gain is 20 times the raw difference, so 0.5 to 0.6 shows "10 + 2".
                    healthPotion_Recovery = UpgradeText(stats[StatisticsKey.HealthInstantRecovery] * 20, nextStats[StatisticsKey.HealthInstantRecovery] * 20, false);
                }
                else
                {
                    healthPotion_Recovery = RedText(stats[StatisticsKey.HealthInstantRecovery] * 20, false);
                }


                // Every template here states the HP figure as an absolute amount with no "%" sign,
                // unlike the branches that scale by 100.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "자신의 HP " + healthPotion_Recovery + "을 즉시 회복합니다";
                    case LanguageKey.English: return "Instantly recovers " + healthPotion_Recovery + " HP";
                    case LanguageKey.ChinaSimplified: return "立即恢复 " + healthPotion_Recovery + " HP";
                    case LanguageKey.ChinaTraditional: return "立即恢復 " + healthPotion_Recovery + " HP";
                    case LanguageKey.Deutsch: return "Stellt sofort " + healthPotion_Recovery + " HP wieder her";
                    case LanguageKey.Japanese: return "瞬時にHP" + healthPotion_Recovery + "回復";
                    case LanguageKey.Espanol: return "Recupera instantáneamente " + healthPotion_Recovery + " HP";
                    case LanguageKey.Francais: return "Récupère instantanément " + healthPotion_Recovery + " HP";
                    case LanguageKey.Italiano: return "Recupera istantaneamente " + healthPotion_Recovery + " HP";
                    case LanguageKey.Russian: return "Мгновенно восстанавливает " + healthPotion_Recovery + " HP";
                    default:

                        break;
                }
                break;

            // AttackPower and MagicAttackPower are both scaled to percents with one decimal, so
            // 0.05 and 0.125 print "5.0" and "12.5".
            case 11:

                string attackPower = "";
                string magicPower = "";

                if (isUpgrade)
                {
                    attackPower = UpgradeText(stats[StatisticsKey.AttackPower] * 100, nextStats[StatisticsKey.AttackPower] * 100, true);
                    magicPower = UpgradeText(stats[StatisticsKey.MagicAttackPower] * 100, nextStats[StatisticsKey.MagicAttackPower] * 100, true);
                }
                else
                {
                    attackPower = RedText(stats[StatisticsKey.AttackPower] * 100, true);
                    magicPower = RedText(stats[StatisticsKey.MagicAttackPower] * 100, true);
                }


                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격력 " + attackPower + "%, 마법 공격력 " + magicPower + "% 증가합니다";
                    case LanguageKey.English: return "Increase attack power by " + attackPower + "% and magic damage by " + magicPower + "%";
                    case LanguageKey.ChinaSimplified: return "攻击力增加" + attackPower + "%，魔法伤害增加" + magicPower + "%";
                    case LanguageKey.ChinaTraditional: return "攻擊力增加" + attackPower + "%，魔法傷害增加" + magicPower + "%";
                    case LanguageKey.Deutsch: return "Erhöht die Angriffskraft um " + attackPower + "% und den magischen Schaden um " + magicPower + "%.";
                    case LanguageKey.Japanese: return "攻撃力" + attackPower + "%、魔法ダメージ" + magicPower + "%増加";
                    case LanguageKey.Espanol: return "Aumenta el poder de ataque en un " + attackPower + "% y el daño mágico en un " + magicPower + "%";
                    case LanguageKey.Francais: return "Augmente la puissance d'attaque de " + attackPower + "% et les dégâts magiques de " + magicPower + "%";
                    case LanguageKey.Italiano: return "Aumenta la potenza d'attacco del " + attackPower + "% e il danno magico del " + magicPower + "%";
                    case LanguageKey.Russian: return "Увеличивает силу атаки на " + attackPower + "% и магический урон на " + magicPower + "%";
                    default:

                        break;
                }

                break;

            // The only figure is the trigger chance. The arrow count in every template is literal
            // text and does not follow any stat.
            case 12:

                string multipleArrowsChance = "";
                if (isUpgrade)
                {
                    // The trigger chance keeps one decimal place here, unlike cases 4 and 7 where
                    // it is rounded to a whole number.
                    multipleArrowsChance = UpgradeText(triggerChance * 100, nextTriggerChance * 100, true);
                }
                else
                {
                    // In the plain text a trigger value of 0.125 prints "12.5"; the same value
                    // prints "12" in case 4 or case 7.
                    multipleArrowsChance = RedText(triggerChance * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return multipleArrowsChance + "% 확률로 5개의 화살을 발사합니다";
                    case LanguageKey.English: return multipleArrowsChance + "% chance to fire 5 arrows";
                    case LanguageKey.ChinaSimplified: return multipleArrowsChance + "% 几率发射 5 支箭";
                    case LanguageKey.ChinaTraditional: return multipleArrowsChance + "% 機率發射 5 支箭";
                    case LanguageKey.Deutsch: return multipleArrowsChance + "% Chance, 5 Pfeile abzufeuern";
                    case LanguageKey.Japanese: return multipleArrowsChance + "%の確率で矢を5本発射する";
                    case LanguageKey.Espanol: return multipleArrowsChance + "% de probabilidad de disparar 5 flechas";
                    case LanguageKey.Francais: return multipleArrowsChance + "% de chance de tirer 5 flèches";
                    case LanguageKey.Italiano: return "Probabilità dell'" + multipleArrowsChance + "% di scoccare 5 frecce";
                    case LanguageKey.Russian: return multipleArrowsChance + "% шанс выпустить 5 стрел";
                    default:

                        break;
                }

                break;

            // AttackDamage is raw and rounded like case 0, and CriticalHitChance is scaled with
            // one decimal like case 3. The templates print the critical figure first.
            case 13:

                string cursedAtk = "";
                string cursedCrit = "";

                if (isUpgrade)
                {
                    // Each stat compares its own next-level entry. AttackDamage 20 to 22 and
                    // critical chance 0.03 to 0.04 show "20 + 2" and "3.0 + 1.0".
                    cursedAtk = UpgradeText(stats[StatisticsKey.AttackDamage], nextStats[StatisticsKey.AttackDamage], false);
                    cursedCrit = UpgradeText(stats[StatisticsKey.CriticalHitChance] * 100, nextStats[StatisticsKey.CriticalHitChance] * 100, true);
                }
                else
                {
                    cursedAtk = RedText(stats[StatisticsKey.AttackDamage], false);
                    cursedCrit = RedText(stats[StatisticsKey.CriticalHitChance] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "크리티컬 확률 " + cursedCrit + "% 증가하고 공격력 " + cursedAtk + " 증가합니다";
                    case LanguageKey.English: return "Increases critical rate by " + cursedCrit + "% and attack power by " + cursedAtk;
                    case LanguageKey.ChinaSimplified: return "暴击率增加" + cursedCrit + "%，攻击力增加" + cursedAtk;
                    case LanguageKey.ChinaTraditional: return "暴擊率增加" + cursedCrit + "%，攻擊力增加" + cursedAtk;
                    case LanguageKey.Deutsch: return "Erhöht die kritische Trefferquote um " + cursedCrit + "% und die Angriffskraft um " + cursedAtk;
                    case LanguageKey.Japanese: return "クリティカル確率" + cursedCrit + "%増加し、攻撃力" + cursedAtk + "増加";
                    case LanguageKey.Espanol: return "Aumenta la tasa crítica en un " + cursedCrit + "% y el poder de ataque en " + cursedAtk;
                    case LanguageKey.Francais: return "Augmente le taux critique de " + cursedCrit + "% et la puissance d'attaque de " + cursedAtk;
                    case LanguageKey.Italiano: return "Aumenta il tasso critico del " + cursedCrit + "% e la potenza d'attacco di " + cursedAtk;
                    case LanguageKey.Russian: return "Увеличивает шанс критического удара на " + cursedCrit + "% и силу атаки на " + cursedAtk;
                    default:

                        break;
                }

                break;


            // MagicAttackPower is a percent with one decimal, and ManaRecovery is a raw whole
            // number, so 0.1 and 2.4 print "10.0" and "2".
            case 14:

                string magicAtk = "";
                string mpRecovery = "";

                if (isUpgrade)
                {
                    // For example, 0.1 to 0.15 magic power and 2 to 3 MP recovery show "10.0 +
                    // 5.0" and "2 + 1".
                    magicAtk = UpgradeText(stats[StatisticsKey.MagicAttackPower] * 100, nextStats[StatisticsKey.MagicAttackPower] * 100, true);
                    mpRecovery = UpgradeText(stats[StatisticsKey.ManaRecovery], nextStats[StatisticsKey.ManaRecovery], false);
                }
                else
                {
                    magicAtk = RedText(stats[StatisticsKey.MagicAttackPower] * 100, true);
                    mpRecovery = RedText(stats[StatisticsKey.ManaRecovery], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "마법 공격력 " + magicAtk + "% MP 회복 " + mpRecovery + " 증가합니다";
                    case LanguageKey.English: return "Increases magic attack power by " + magicAtk + "% and MP recovery by " + mpRecovery;
                    case LanguageKey.ChinaSimplified: return "魔法攻击力增加" + magicAtk + "%，MP恢复增加" + mpRecovery;
                    case LanguageKey.ChinaTraditional: return "魔法攻擊力增加" + magicAtk + "%，MP恢復增加" + mpRecovery;
                    case LanguageKey.Deutsch: return "Erhöht die magische Angriffskraft um " + magicAtk + "% und die MP-Wiederherstellung um " + mpRecovery;
                    case LanguageKey.Japanese: return "魔法攻撃力" + magicAtk + "%アップ、MP回復量" + mpRecovery + "アップ";
                    case LanguageKey.Espanol: return "Aumenta el poder de ataque mágico en un " + magicAtk + "% y la recuperación de PM en " + mpRecovery;
                    case LanguageKey.Francais: return "Augmente la puissance d'attaque magique de " + magicAtk + "% et la récupération de MP de " + mpRecovery;
                    case LanguageKey.Italiano: return "Aumenta la potenza degli attacchi magici del " + magicAtk + "% e il recupero MP di " + mpRecovery;
                    case LanguageKey.Russian: return "Увеличивает силу магической атаки на " + magicAtk + "% и восстановление MP на " + mpRecovery;
                    default:

                        break;
                }

                break;

            // ChainLightningChance is rounded to a whole percent, and ChainLightningDamage is raw
            // and rounded. The bounce count in the templates is literal text, not a stat.
            case 15:

                string chainChance = "";
                string chainDamage = "";

                if (isUpgrade)
                {
                    chainChance = UpgradeText(stats[StatisticsKey.ChainLightningChance] * 100, nextStats[StatisticsKey.ChainLightningChance] * 100, false);
                    chainDamage = UpgradeText(stats[StatisticsKey.ChainLightningDamage], nextStats[StatisticsKey.ChainLightningDamage], false);
                    
                }
                else
                {
                    chainChance = RedText(stats[StatisticsKey.ChainLightningChance] * 100, false);
                    chainDamage = RedText(stats[StatisticsKey.ChainLightningDamage], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return chainChance + "% 확률로 " + chainDamage + "의 마법 피해를 입히고 최대 4번 튕기는 번개 사슬을 발사합니다.";
                    case LanguageKey.English: return "Fires a chain of lightning that deals " + chainDamage + " magic damage with a " + chainChance + "% chance and bounces up to 4 times.";
                    case LanguageKey.ChinaSimplified: return "发射一连串闪电，以 " + chainChance + "% 的几率造成 " + chainDamage + " 点魔法伤害，最多反弹 4 次";
                    case LanguageKey.ChinaTraditional: return "發射一連串閃電，以 " + chainChance + "% 的機率造成 " + chainDamage + " 點魔法傷害，最多反彈 4 次";
                    case LanguageKey.Deutsch: return "Feuert eine Blitzkette ab, die mit einer Chance von " + chainChance + "% " + chainDamage + " magischen Schaden verursacht und bis zu 4 Mal abprallt.";
                    case LanguageKey.Japanese: return chainChance + "% の確率で " + chainDamage + " の魔法ダメージを与え、最大 4 回バウンドする稲妻の連鎖を発射します";
                    case LanguageKey.Espanol: return "Dispara una cadena de relámpagos que inflige " + chainDamage + " de daño mágico con un " + chainChance + "% de probabilidad y rebota hasta 4 veces.";
                    case LanguageKey.Francais: return "Tire une chaîne d'éclairs qui inflige " + chainDamage + " dégâts magiques avec " + chainChance + "% de chance et rebondit jusqu'à 4 fois.";
                    case LanguageKey.Italiano: return "Lancia una catena di fulmini che infligge " + chainDamage + " danni magici con una probabilità dell'" + chainChance + "% e rimbalza fino a 4 volte.";
                    case LanguageKey.Russian: return "Выпускает цепную молнию, наносящую " + chainDamage + " магического урона с шансом " + chainChance + "% и отскакивающую до 4 раз.";
                    default:

                        break;
                }

                break;

            // Damage comes from MagicAttackDamage at the given level. The area comes from the
            // skill's base data, not from the level stats, so it is identical in plain and upgrade
            // text and carries no colour tag.
            case 16:

                string rainDamage = "";
                if (isUpgrade)
                {
                    rainDamage = UpgradeText(stats[StatisticsKey.MagicAttackDamage], nextStats[StatisticsKey.MagicAttackDamage], false);
                }
                else
                {
                    rainDamage = RedText(stats[StatisticsKey.MagicAttackDamage], false);
                }
                // The cast to int truncates, so a SkillRange of 2.9 prints "2", whereas RedText
                // rounds the stat figures. The tick interval and total time in the templates are
                // literal text.
                int arrow_rainRange = (int)GameData.SkillBases[index].SkillRange;

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "화살비를 내려 3초간 0.5초마다 " + arrow_rainRange.ToString() + "범위 내 적들에게 " + rainDamage + "의 마법 대미지를 입힙니다";
                    case LanguageKey.English: return "Rains arrows, dealing " + rainDamage + " magic damage to enemies within " + arrow_rainRange.ToString() + " range every 0.5 seconds for 3 seconds";
                    case LanguageKey.ChinaSimplified: return "降下箭雨，每 0.5 秒对 " + arrow_rainRange.ToString() + " 范围内的敌人造成 " + rainDamage + " 魔法伤害，持续 3 秒";
                    case LanguageKey.ChinaTraditional: return "降下箭雨，每 0.5 秒對 " + arrow_rainRange.ToString() + " 範圍內的敵人造成 " + rainDamage + " 魔法傷害，持續 3 秒";
                    case LanguageKey.Deutsch: return "Lässt Pfeile regnen, die 3 Sekunden lang alle 0.5 Sekunden " + rainDamage + " magischen Schaden an Feinden innerhalb einer Reichweite von " + arrow_rainRange.ToString() + " verursachen";
                    case LanguageKey.Japanese: return "矢の雨を降らせ、0.5秒ごとに" + arrow_rainRange.ToString() + "範囲内の敵に" + rainDamage + "の魔法ダメージを3秒間与える";
                    case LanguageKey.Espanol: return "Llueve flechas que infligen " + rainDamage + " de daño mágico a los enemigos dentro de un rango de " + arrow_rainRange.ToString() + " cada 0.5 segundos durante 3 segundos";
                    case LanguageKey.Francais: return "Fait pleuvoir des flèches, infligeant " + rainDamage + " dégâts magiques aux ennemis dans un rayon de " + arrow_rainRange.ToString() + " toutes les 0.5 secondes pendant 3 secondes";
                    case LanguageKey.Italiano: return "Fa piovere frecce, infliggendo " + rainDamage + " danni magici ai nemici entro un raggio di " + arrow_rainRange.ToString() + " ogni 0.5 secondi per 3 secondi";
                    case LanguageKey.Russian: return "Обрушивает дождь стрел, нанося " + rainDamage + " магического урона врагам в радиусе " + arrow_rainRange.ToString() + " каждые 0.5 секунды в течение 3 секунд";
                    default:

                        break;
                }

                break;

            // Avoidability is a fraction printed as a percent with one decimal, so 0.035 gives
            // "3.5".
            case 17:

                string avoidability = "";
                if (isUpgrade)
                {
                    // For example, 0.02 to 0.035 shows "2.0 + 1.5".
                    avoidability = UpgradeText(stats[StatisticsKey.Avoidability] * 100, nextStats[StatisticsKey.Avoidability] * 100, true);
                }
                else
                {
                    avoidability = RedText(stats[StatisticsKey.Avoidability] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "회피율 " + avoidability + "% 증가합니다";
                    case LanguageKey.English: return "Increases evasion rate by " + avoidability + "%";
                    case LanguageKey.ChinaSimplified: return "回避率增加 " + avoidability + "%";
                    case LanguageKey.ChinaTraditional: return "迴避率增加 " + avoidability + "%";
                    case LanguageKey.Deutsch: return "Erhöht die Ausweichrate um " + avoidability + "%";
                    case LanguageKey.Japanese: return "回避率" + avoidability + "％増加";
                    case LanguageKey.Espanol: return "Aumenta la tasa de evasión en un " + avoidability + "%";
                    case LanguageKey.Francais: return "Augmente le taux d'évasion de " + avoidability + "%";
                    case LanguageKey.Italiano: return "Aumenta il tasso di evasione del " + avoidability + "%";
                    case LanguageKey.Russian: return "Увеличивает шанс уклонения на " + avoidability + "%";
                    default:

                        break;
                }

                break;

            // Two stats share the same wording. AttackDamage is a flat whole number and
            // AttackPower a percent with one decimal, so each template names attack power twice,
            // once per figure.
            case 18:

                string flagatk = "";
                string flagAtkPower = "";

                if (isUpgrade)
                {
                    flagatk = UpgradeText(stats[StatisticsKey.AttackDamage], nextStats[StatisticsKey.AttackDamage], false);
                    flagAtkPower = UpgradeText(stats[StatisticsKey.AttackPower] * 100, nextStats[StatisticsKey.AttackPower] * 100, true);
                }
                else
                {
                    flagatk = RedText(stats[StatisticsKey.AttackDamage], false);
                    flagAtkPower = RedText(stats[StatisticsKey.AttackPower] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격력 " + flagatk + ", 공격력 " + flagAtkPower + "% 증가합니다";
                    case LanguageKey.English: return "Increases attack power by " + flagatk + " and attack power by " + flagAtkPower + "%";
                    case LanguageKey.ChinaSimplified: return "攻击力增加" + flagatk + "，攻击力增加" + flagAtkPower + "%";
                    case LanguageKey.ChinaTraditional: return "攻擊力增加" + flagatk + "，攻擊力增加" + flagAtkPower + "%";
                    case LanguageKey.Deutsch: return "Erhöht die Angriffskraft um " + flagatk + " und die Angriffskraft um " + flagAtkPower + "%";
                    case LanguageKey.Japanese: return "攻撃力" + flagatk + "増加、攻撃力" + flagAtkPower + "%増加";
                    case LanguageKey.Espanol: return "Aumenta el poder de ataque en " + flagatk + " y el poder de ataque en un " + flagAtkPower + "%";
                    case LanguageKey.Francais: return "Augmente la puissance d'attaque de " + flagatk + " et la puissance d'attaque de " + flagAtkPower + "%";
                    case LanguageKey.Italiano: return "Aumenta la potenza d'attacco di " + flagatk + " e la potenza d'attacco del " + flagAtkPower + "%";
                    case LanguageKey.Russian: return "Увеличивает силу атаки на " + flagatk + " и силу атаки на " + flagAtkPower + "%";
                    default:

                        break;
                }

                break;
            // MagicAttackDamage is raw and rounded, the same key and formatting as the damage in
            // case 16. The interval in the templates is literal text.
            case 19:

                string lightningOrbDamage = "";
                if (isUpgrade)
                {
                    lightningOrbDamage = UpgradeText(stats[StatisticsKey.MagicAttackDamage], nextStats[StatisticsKey.MagicAttackDamage], false);
                }
                else
                {
                    lightningOrbDamage = RedText(stats[StatisticsKey.MagicAttackDamage], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "주변 적에게 0.25초마다 " + lightningOrbDamage + "의 마법 대미지를 입히는 번개를 발사합니다";
                    case LanguageKey.English: return "Fires a bolt of lightning that deals " + lightningOrbDamage + " magic damage every 0.25 seconds to nearby enemies";
                    case LanguageKey.ChinaSimplified: return "发射一道闪电，每 0.25 秒对附近的敌人造成 " + lightningOrbDamage + " 点魔法伤害";
                    case LanguageKey.ChinaTraditional: return "發射一道閃電，每 0.25 秒對附近的敵人造成 " + lightningOrbDamage + " 點魔法傷害";
                    case LanguageKey.Deutsch: return "Feuert einen Blitz ab, der allen Gegnern in der Nähe alle 0.25 Sekunden " + lightningOrbDamage + " magischen Schaden zufügt.";
                    case LanguageKey.Japanese: return "近くの敵に0.25秒ごとに" + lightningOrbDamage + "の魔法ダメージを与える稲妻を発射します";
                    case LanguageKey.Espanol: return "Dispara un rayo que inflige " + lightningOrbDamage + " de daño mágico cada 0.25 segundos a los enemigos cercanos";
                    case LanguageKey.Francais: return "Tire un éclair qui inflige " + lightningOrbDamage + " dégâts magiques toutes les 0.25 secondes aux ennemis proches.";
                    case LanguageKey.Italiano: return "Spara un fulmine che infligge " + lightningOrbDamage + " danni magici ogni 0.25 secondi ai nemici vicini.";
                    case LanguageKey.Russian: return "Выпускает молнию, наносящую " + lightningOrbDamage + " магического урона ближайшим врагам каждые 0.25 секунды";
                    default:

                        break;
                }

                break;

            // Health is flat and rounded, and AttackSpeed is a percent with one decimal, pairing
            // the formats of case 5's health and case 8's attack speed.
            case 20:

                string healthHelmet = "";
                string atkSpdHelmet = "";

                if (isUpgrade)
                {
                    // For example, Health 200 to 220 and attack speed 0.05 to 0.06 show "200 + 20"
                    // and "5.0 + 1.0".
                    healthHelmet = UpgradeText(stats[StatisticsKey.Health], nextStats[StatisticsKey.Health], false);
                    atkSpdHelmet = UpgradeText(stats[StatisticsKey.AttackSpeed] * 100, nextStats[StatisticsKey.AttackSpeed] * 100, true);
                }
                else
                {
                    healthHelmet = RedText(stats[StatisticsKey.Health], false);
                    atkSpdHelmet = RedText(stats[StatisticsKey.AttackSpeed] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "HP " + healthHelmet + ", 공격 속도 " + atkSpdHelmet + "% 증가합니다";
                    case LanguageKey.English: return "Increases HP by " + healthHelmet + " and attack speed by " + atkSpdHelmet + "%";
                    case LanguageKey.ChinaSimplified: return "HP增加" + healthHelmet + "，攻击速度增加" + atkSpdHelmet + "%";
                    case LanguageKey.ChinaTraditional: return "HP增加" + healthHelmet + "，攻擊速度增加" + atkSpdHelmet + "%";
                    case LanguageKey.Deutsch: return "Erhöht HP um " + healthHelmet + " und Angriffsgeschwindigkeit um " + atkSpdHelmet + "%";
                    case LanguageKey.Japanese: return "HP" + healthHelmet + "増加、攻撃速度" + atkSpdHelmet + "%増加";
                    case LanguageKey.Espanol: return "Aumenta HP en " + healthHelmet + " y la velocidad de ataque en un " + atkSpdHelmet + "%";
                    case LanguageKey.Francais: return "Augmente les HP de " + healthHelmet + " et la vitesse d'attaque de " + atkSpdHelmet + "%";
                    case LanguageKey.Italiano: return "Aumenta i PS di " + healthHelmet + " e la velocità d'attacco del " + atkSpdHelmet + "%";
                    case LanguageKey.Russian: return "Увеличивает HP на " + healthHelmet + " и скорость атаки на " + atkSpdHelmet + "%";
                    default:

                        break;
                }

                break;

            // LockAttackDamage and LockArmor are both raw whole numbers. The health threshold in
            // the templates is literal text and is not read from stats, so changing it means
            // editing all ten templates.
            case 21:

                string maskAtk = "";
                string maskArmor = "";

                if (isUpgrade)
                {
                    // LockAttackDamage and LockArmor are keys of their own, distinct from the
                    // AttackDamage and Defense keys that other branches read.
                    maskAtk = UpgradeText(stats[StatisticsKey.LockAttackDamage], nextStats[StatisticsKey.LockAttackDamage], false);
                    maskArmor = UpgradeText(stats[StatisticsKey.LockArmor], nextStats[StatisticsKey.LockArmor], false);
                }
                else
                {
                    maskAtk = RedText(stats[StatisticsKey.LockAttackDamage], false);
                    maskArmor = RedText(stats[StatisticsKey.LockArmor], false);
                }
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "체력 7% 감소할 때마다 공격력 " + maskAtk + ", 방어력 " + maskArmor + " 증가합니다";
                    case LanguageKey.English: return "Attack " + maskAtk + ", Defense " + maskArmor + " increased every time decreasing physical strength by 7%";
                    case LanguageKey.ChinaSimplified: return "攻击" + maskAtk + "，防御" + maskArmor + "每减少7%体力增加";
                    case LanguageKey.ChinaTraditional: return "攻擊" + maskAtk + "，防禦" + maskArmor + "每減少7%體力增加";
                    case LanguageKey.Deutsch: return "Angriff " + maskAtk + ", Verteidigung " + maskArmor + " werden jedes Mal erhöht, wenn die körperliche Stärke um 7% verringert wird";
                    case LanguageKey.Japanese: return "攻撃" + maskAtk + "、防御" + maskArmor + "が毎回上昇し、体力が7%減少する";
                    case LanguageKey.Espanol: return "Ataque " + maskAtk + ", Defensa " + maskArmor + " aumenta cada vez disminuyendo la fuerza física en un 7%";
                    case LanguageKey.Francais: return "Attaque " + maskAtk + ", Défense " + maskArmor + " augmentées à chaque fois, diminuant la force physique de 7%";
                    case LanguageKey.Italiano: return "Attacco " + maskAtk + ", Difesa " + maskArmor + " aumentata ogni volta diminuendo la forza fisica del 7%";
                    case LanguageKey.Russian: return "Атака " + maskAtk + ", защита " + maskArmor + " повышаются за каждые 7% потерянного здоровья";
                    default:

                        break;
                }

                break;

            // Defense and Health are both flat and rounded, so a Defense of 12.5 prints "12" under
            // round-half-to-even.
            case 22:


                string armorDefense = "";
                string armorHealth = "";

                if (isUpgrade)
                {
                    // A Defense of 10 to 12.5 shows "10 + 2", because the gain of 2.5 rounds to
                    // the even 2.
                    armorDefense = UpgradeText(stats[StatisticsKey.Defense], nextStats[StatisticsKey.Defense], false);
                    armorHealth = UpgradeText(stats[StatisticsKey.Health], nextStats[StatisticsKey.Health], false);
                }
                else
                {
                    armorDefense = RedText(stats[StatisticsKey.Defense], false);
                    armorHealth = RedText(stats[StatisticsKey.Health], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "방어력 " + armorDefense + ", HP " + armorHealth +" 증가합니다";
                    case LanguageKey.English: return "Increases defense by " + armorDefense + " and HP by " + armorHealth;
                    case LanguageKey.ChinaSimplified: return "防御增加" + armorDefense + "，HP增加" + armorHealth;
                    case LanguageKey.ChinaTraditional: return "防禦增加" + armorDefense + "，HP增加" + armorHealth;
                    case LanguageKey.Deutsch: return "Erhöht die Verteidigung um " + armorDefense + " und HP um " + armorHealth;
                    case LanguageKey.Japanese: return "防御力" + armorDefense + "増加、HP" + armorHealth + "増加";
                    case LanguageKey.Espanol: return "Aumenta la defensa en " + armorDefense + " y HP en " + armorHealth;
                    case LanguageKey.Francais: return "Augmente la défense de " + armorDefense + " et les PV de " + armorHealth;
                    case LanguageKey.Italiano: return "Aumenta la difesa di " + armorDefense + " e l'HP di " + armorHealth;
                    case LanguageKey.Russian: return "Увеличивает защиту на " + armorDefense + " и HP на " + armorHealth;
                    default:

                        break;
                }

                break;
            // AbilityTime with one decimal gives the invincibility length. The interval comes from
            // SkillBases[index].Cooltime, which every template reads again, untagged and in
            // whatever form its ToString gives. Upgrade mode shows no next-level gain for that
            // interval.
            case 23:

                string shieldInvincibleTime = "";
                if (isUpgrade)
                {
                    // The decimal form keeps short durations readable, so 1.5 to 1.8 seconds shows
                    // "1.5 + 0.3".
                    shieldInvincibleTime = UpgradeText(stats[StatisticsKey.AbilityTime], nextStats[StatisticsKey.AbilityTime], true);
                }
                else
                {
                    shieldInvincibleTime = RedText(stats[StatisticsKey.AbilityTime], true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return GameData.SkillBases[index].Cooltime.ToString() + "초마다 " + shieldInvincibleTime + "초간 무적이 됩니다";
                    case LanguageKey.English: return "Become invincible for " + shieldInvincibleTime + " seconds every " + GameData.SkillBases[index].Cooltime.ToString() + " seconds";
                    case LanguageKey.ChinaSimplified: return "每 " + GameData.SkillBases[index].Cooltime.ToString() + " 秒变得无敌 " + shieldInvincibleTime + " 秒";
                    case LanguageKey.ChinaTraditional: return "每 " + GameData.SkillBases[index].Cooltime.ToString() + " 秒變得無敵 " + shieldInvincibleTime + " 秒";
                    case LanguageKey.Deutsch: return "Werde alle " + GameData.SkillBases[index].Cooltime.ToString() + " Sekunden für " + shieldInvincibleTime + " Sekunden unbesiegbar";
                    case LanguageKey.Japanese: return GameData.SkillBases[index].Cooltime.ToString() + "秒ごとに" + shieldInvincibleTime + "秒間無敵になる";
                    case LanguageKey.Espanol: return "Vuélvete invencible durante " + shieldInvincibleTime + " segundos cada " + GameData.SkillBases[index].Cooltime.ToString() + " segundos";
                    case LanguageKey.Francais: return "Devenez invincible pendant " + shieldInvincibleTime + " secondes toutes les " + GameData.SkillBases[index].Cooltime.ToString() + " secondes";
                    case LanguageKey.Italiano: return "Diventa invincibile per " + shieldInvincibleTime + " secondi ogni " + GameData.SkillBases[index].Cooltime.ToString() + " secondi";
                    case LanguageKey.Russian: return "Дарует неуязвимость на " + shieldInvincibleTime + " сек. каждые " + GameData.SkillBases[index].Cooltime.ToString() + " сек.";
                    default:

                        break;
                }

                break;

            // MagicAttackPower is rounded to a whole percent here, while cases 11, 14 and 25 give
            // it one decimal. A value of 0.125 prints "12" here and "12.5" there.
            case 24:

                string damage = "";

                if (isUpgrade)
                {
                    // For example, 0.25 to 0.375 shows "25 + 12": the gain is exactly 12.5 and
                    // rounds to the even 12.
                    damage = UpgradeText(stats[StatisticsKey.MagicAttackPower] * 100, nextStats[StatisticsKey.MagicAttackPower] * 100, false);
                }
                else
                {
                    damage = RedText(stats[StatisticsKey.MagicAttackPower] * 100, false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "마법 대미지 " + damage + "% 증가합니다.";
                    case LanguageKey.English: return "Increases magic damage by " + damage + "%";
                    case LanguageKey.ChinaSimplified: return "魔法伤害增加" + damage + "%";
                    case LanguageKey.ChinaTraditional: return "魔法傷害增加" + damage + "%";
                    case LanguageKey.Deutsch: return "Erhöht den magischen Schaden um " + damage + "%";
                    case LanguageKey.Japanese: return "魔法ダメージ" + damage + "%増加";
                    case LanguageKey.Espanol: return "Aumenta el daño mágico en un " + damage + "%";
                    case LanguageKey.Francais: return "Augmente les dégâts magiques de " + damage + "%";
                    case LanguageKey.Italiano: return "Aumenta i danni magici del " + damage + "%";
                    case LanguageKey.Russian: return "Увеличивает магический урон на " + damage + "%";
                    default:

                        break;
                }
                break;

            // Defense is flat and rounded, and MagicAttackPower is a percent with one decimal, so
            // 5.5 Defense and 0.08 magic power print "6" and "8.0".
            case 25:

                string runDefense = "";
                string runDamage = "";
               

                if (isUpgrade)
                {
                    runDefense = UpgradeText(stats[StatisticsKey.Defense], nextStats[StatisticsKey.Defense], false);
                    runDamage = UpgradeText(stats[StatisticsKey.MagicAttackPower] * 100, nextStats[StatisticsKey.MagicAttackPower] * 100, true);
                }
                else
                {
                    runDefense = RedText(stats[StatisticsKey.Defense], false);
                    runDamage = RedText(stats[StatisticsKey.MagicAttackPower] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "방어력 " + runDefense + " 마법 대미지 " + runDamage + "% 증가합니다";
                    case LanguageKey.English: return "Increases defense power by " + runDefense + " and magic damage by " + runDamage + "%";
                    case LanguageKey.ChinaSimplified: return "防御力增加" + runDefense + "，魔法伤害增加" + runDamage + "%";
                    case LanguageKey.ChinaTraditional: return "防禦力增加" + runDefense + "，魔法傷害增加" + runDamage + "%";
                    case LanguageKey.Deutsch: return "Erhöht die Verteidigungskraft um " + runDefense + " und den magischen Schaden um " + runDamage + "%";
                    case LanguageKey.Japanese: return "防御力" + runDefense + "魔法ダメージ" + runDamage + "%増加します";
                    case LanguageKey.Espanol: return "Aumenta el poder de defensa en " + runDefense + " y el daño mágico en un " + runDamage + "%";
                    case LanguageKey.Francais: return "Augmente la puissance de défense de " + runDefense + " et les dégâts magiques de " + runDamage + "%";
                    case LanguageKey.Italiano: return "Aumenta il potere di difesa di " + runDefense + " e il danno magico del " + runDamage + "%";
                    case LanguageKey.Russian: return "Увеличивает силу защиты на " + runDefense + " и магический урон на " + runDamage + "%";
                    default:

                        break;
                }

                break;

            // The explosion range comes from SkillBases[index].SkillRange and is truncated to int
            // as in case 16. The damage figure comes from DeathBombDamage, raw and rounded.
            case 26:

                string deathBombChance = "";
                string deathBombDamage = "";
                // Read before the isUpgrade branch, so the range is identical in plain and upgrade
                // text.
                int bombExplosionRange = (int)GameData.SkillBases[index].SkillRange;

                if (isUpgrade)
                {
                    deathBombChance = UpgradeText(stats[StatisticsKey.DeathBombChance] * 100, nextStats[StatisticsKey.DeathBombChance] * 100, false);
                    deathBombDamage = UpgradeText(stats[StatisticsKey.DeathBombDamage], nextStats[StatisticsKey.DeathBombDamage], false);
                }
                else
                {
                    deathBombChance = RedText(stats[StatisticsKey.DeathBombChance] * 100, false);
                    deathBombDamage = RedText(stats[StatisticsKey.DeathBombDamage], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "적이 죽으면 " + bombExplosionRange.ToString() + "범위 내 적들에게 " + deathBombDamage + "의 마법 피해를 입힙니다";
                    case LanguageKey.English: return "Deal " + deathBombDamage + " magic damage to enemies within a " + bombExplosionRange.ToString() + " radius when an enemy dies";
                    case LanguageKey.ChinaSimplified: return "当敌人死亡时，对 " + bombExplosionRange.ToString() + " 半径内的敌人造成 " + deathBombDamage + " 点魔法伤害";
                    case LanguageKey.ChinaTraditional: return "當敵人死亡時，對 " + bombExplosionRange.ToString() + " 半徑內的敵人造成 " + deathBombDamage + " 點魔法傷害";
                    case LanguageKey.Deutsch: return "Füge Feinden im Umkreis von " + bombExplosionRange.ToString() + " " + deathBombDamage + " magischen Schaden zu, wenn ein Feind stirbt";
                    case LanguageKey.Japanese: return "敵が死ぬと" + bombExplosionRange.ToString() + "の範囲内の敵に" + deathBombDamage + "の魔法ダメージを与える";
                    case LanguageKey.Espanol: return "Inflige " + deathBombDamage + " de daño mágico a los enemigos dentro de un radio de " + bombExplosionRange.ToString() + " cuando un enemigo muere.";
                    case LanguageKey.Francais: return "Inflige " + deathBombDamage + " dégâts magiques aux ennemis dans un rayon de " + bombExplosionRange.ToString() + " lorsqu'un ennemi meurt.";
                    case LanguageKey.Italiano: return "Infliggi " + deathBombDamage + " danni magici ai nemici entro un raggio di " + bombExplosionRange.ToString() + " quando un nemico muore.";
                    case LanguageKey.Russian: return "Когда враг умирает, наносит " + deathBombDamage + " магического урона врагам в радиусе " + bombExplosionRange.ToString();
                    default:

                        break;
                }

                break;

            // MagicAttackDamage is raw and rounded. StunSkillPower keeps one decimal and sits
            // where each template names a stun length in seconds. The range is a truncated
            // SkillRange, as in cases 16 and 26.
            case 27:


                string bombDamage = ""; 
                string bombStunDuration = "";
                int arrowBomb_ExplosionRange = (int)GameData.SkillBases[index].SkillRange;

                if (isUpgrade)
                {
                    // A stun length of 0.5 to 0.8 seconds shows "0.5 + 0.3".
                    bombDamage = UpgradeText(stats[StatisticsKey.MagicAttackDamage], nextStats[StatisticsKey.MagicAttackDamage], false);
                    bombStunDuration = UpgradeText(stats[StatisticsKey.StunSkillPower], nextStats[StatisticsKey.StunSkillPower], true);
                }
                else
                {
                    bombDamage = RedText(stats[StatisticsKey.MagicAttackDamage], false);
                    bombStunDuration = RedText(stats[StatisticsKey.StunSkillPower], true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "대상 및 " + arrowBomb_ExplosionRange.ToString() + "범위 내 모든 적에게 " + bombDamage + "의 추가 마법 대미지를 입히고 " + bombStunDuration + "초간 기절 시킵니다";
                    case LanguageKey.English: return "Deals " + bombDamage + " additional magic damage to target and all enemies within " + arrowBomb_ExplosionRange.ToString() + " range and stuns them for " + bombStunDuration + " seconds";
                    case LanguageKey.ChinaSimplified: return "对目标和" + arrowBomb_ExplosionRange.ToString() + "范围内的所有敌人造成" + bombDamage + "点额外魔法伤害并使其昏迷" + bombStunDuration + "秒";
                    case LanguageKey.ChinaTraditional: return "對目標和" + arrowBomb_ExplosionRange.ToString() + "範圍內的所有敵人造成" + bombDamage + "點額外魔法傷害並使其昏迷" + bombStunDuration + "秒";
                    case LanguageKey.Deutsch: return "Fügt dem Ziel und allen Feinden im Umkreis von " + arrowBomb_ExplosionRange.ToString() + " " + bombDamage + " zusätzlichen magischen Schaden zu und betäubt sie " + bombStunDuration + " Sekunden lang";
                    case LanguageKey.Japanese: return "ターゲットと" + arrowBomb_ExplosionRange.ToString() + "範囲内のすべての敵に" + bombDamage + "の追加魔法ダメージを与え、" + bombStunDuration + "秒間気絶させる";
                    case LanguageKey.Espanol: return "Inflige " + bombDamage + " de daño mágico adicional al objetivo y a todos los enemigos dentro de un rango de " + arrowBomb_ExplosionRange.ToString() + " y los aturde durante " + bombStunDuration + " segundos";
                    case LanguageKey.Francais: return "Inflige " + bombDamage + " dégâts magiques supplémentaires à la cible et à tous les ennemis à moins de " + arrowBomb_ExplosionRange.ToString() + " et les étourdit pendant " + bombStunDuration + " secondes";
                    case LanguageKey.Italiano: return "Infligge " + bombDamage + " danni magici aggiuntivi al bersaglio e a tutti i nemici entro un raggio di " + arrowBomb_ExplosionRange.ToString() + " e li stordisce per " + bombStunDuration + " secondi";
                    case LanguageKey.Russian: return "Наносит " + bombDamage + " дополнительного магического урона цели и всем врагам в радиусе " + arrowBomb_ExplosionRange.ToString() + " и оглушает их на " + bombStunDuration + " сек.";
                    default:

                        break;
                }

                break;

            // AttackSpeed with one decimal and StunChance as a whole percent feed the templates.
            // The stun length in the text is literal, not a stat.
            case 28:

                string stunring_atkSpeed = "";
                string stunring_chance = "";
                

                if (isUpgrade)
                {
                    // Attack speed keeps a decimal while the stun chance is rounded, so 0.05 to
                    // 0.06 and 0.1 to 0.12 show "5.0 + 1.0" and "10 + 2".
                    stunring_atkSpeed = UpgradeText(stats[StatisticsKey.AttackSpeed] * 100, nextStats[StatisticsKey.AttackSpeed] * 100, true);
                    stunring_chance = UpgradeText(stats[StatisticsKey.StunChance] * 100, nextStats[StatisticsKey.StunChance] * 100, false);
                    UpgradeText(stats[StatisticsKey.StunPower], nextStats[StatisticsKey.StunPower], true);
                }
                else
                {
                    stunring_atkSpeed = RedText(stats[StatisticsKey.AttackSpeed] * 100, true);
                    stunring_chance = RedText(stats[StatisticsKey.StunChance] * 100, false);
                    RedText(stats[StatisticsKey.StunPower], true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격 속도 " + stunring_atkSpeed + "% 증가하고, " + stunring_chance + "% 확률로 1초 동안 기절 시킵니다";
                    case LanguageKey.English: return "Increases attack speed by " + stunring_atkSpeed + "% and stuns for 1 second with a " + stunring_chance + "% chance";
                    case LanguageKey.ChinaSimplified: return "攻击速度提高 " + stunring_atkSpeed + "%，并有 " + stunring_chance + "% 的几率晕眩 1 秒";
                    case LanguageKey.ChinaTraditional: return "攻擊速度提高 " + stunring_atkSpeed + "%，並有 " + stunring_chance + "% 的機率暈眩 1 秒";
                    case LanguageKey.Deutsch: return "Erhöht die Angriffsgeschwindigkeit um " + stunring_atkSpeed + "% und betäubt 1 Sekunde lang mit einer Chance von " + stunring_chance + "%";
                    case LanguageKey.Japanese: return "攻撃速度が" + stunring_atkSpeed + "%増加し、" + stunring_chance + "%の確率で1秒間気絶する";
                    case LanguageKey.Espanol: return "Aumenta la velocidad de ataque en un " + stunring_atkSpeed + "% y aturde durante 1 segundo con un " + stunring_chance + "% de probabilidad";
                    case LanguageKey.Francais: return "Augmente la vitesse d'attaque de " + stunring_atkSpeed + "% et étourdit pendant 1 seconde avec " + stunring_chance + "% de chances";
                    case LanguageKey.Italiano: return "Aumenta la velocità d'attacco del " + stunring_atkSpeed + "% e stordisce per 1 secondo con una probabilità del " + stunring_chance + "%.";
                    case LanguageKey.Russian: return "Увеличивает скорость атаки на " + stunring_atkSpeed + "% и с шансом " + stunring_chance + "% оглушает на 1 секунду";
                    default:

                        break;
                }

                break;

            // AttackSpeed is a percent with one decimal, and ManaRecovery is raw and rounded, the
            // same as case 14's ManaRecovery.
            case 29:
                string atkspeedMFairing = "";
                string manaMFairing = "";

                if (isUpgrade)
                {
                    atkspeedMFairing = UpgradeText(stats[StatisticsKey.AttackSpeed] * 100, nextStats[StatisticsKey.AttackSpeed] * 100, true);
                    manaMFairing = UpgradeText(stats[StatisticsKey.ManaRecovery], nextStats[StatisticsKey.ManaRecovery], false);
                }
                else
                {
                    atkspeedMFairing = RedText(stats[StatisticsKey.AttackSpeed] * 100, true);
                    manaMFairing = RedText(stats[StatisticsKey.ManaRecovery], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격 속도 " + atkspeedMFairing + "%, MP 회복 " + manaMFairing + " 증가합니다";
                    case LanguageKey.English: return "Increases attack speed by " + atkspeedMFairing + "% and MP recovery by " + manaMFairing;
                    case LanguageKey.ChinaSimplified: return "攻击速度增加" + atkspeedMFairing + "%，MP恢复增加" + manaMFairing;
                    case LanguageKey.ChinaTraditional: return "攻擊速度增加" + atkspeedMFairing + "%，MP恢復增加" + manaMFairing;
                    case LanguageKey.Deutsch: return "Erhöht die Angriffsgeschwindigkeit um " + atkspeedMFairing + "% und die MP-Regeneration um " + manaMFairing;
                    case LanguageKey.Japanese: return "攻撃速度" + atkspeedMFairing + "%増加、MP回復量" + manaMFairing + "増加";
                    case LanguageKey.Espanol: return "Aumenta la velocidad de ataque en un " + atkspeedMFairing + "% y la recuperación de MP en " + manaMFairing;
                    case LanguageKey.Francais: return "Augmente la vitesse d'attaque de " + atkspeedMFairing + "% et la récupération de MP de " + manaMFairing;
                    case LanguageKey.Italiano: return "Aumenta la velocità d'attacco del " + atkspeedMFairing + "% e il recupero MP di " + manaMFairing;
                    case LanguageKey.Russian: return "Увеличивает скорость атаки на " + atkspeedMFairing + "% и восстановление MP на " + manaMFairing;
                    default:

                        break;
                }

                break;
            // All four figures are rounded to whole numbers, including the AttackSpeed and
            // AttackPower percents that other branches show with one decimal. An attack speed of
            // 0.075 prints "8" here.
            case 30:

                string durationStorm = "";
                string speedStorm = "";
                string atkStorm = "";
                string defStorm = "";

                if (isUpgrade)
                {
                    // Each figure gets its own UpgradeText call. A duration of 5 at both levels
                    // shows "5", while attack speed 0.2 to 0.25 in the same sentence shows "20 +
                    // 5".
                    durationStorm = UpgradeText(stats[StatisticsKey.AbilityTime], nextStats[StatisticsKey.AbilityTime], false);
                    speedStorm = UpgradeText(stats[StatisticsKey.AttackSpeed] * 100, nextStats[StatisticsKey.AttackSpeed] * 100, false);
                    atkStorm = UpgradeText(stats[StatisticsKey.AttackPower] * 100, nextStats[StatisticsKey.AttackPower] * 100, false);
                    defStorm = UpgradeText(stats[StatisticsKey.Defense], nextStats[StatisticsKey.Defense], false);
                }
                else
                {
                    durationStorm = RedText(stats[StatisticsKey.AbilityTime], false);
                    speedStorm = RedText(stats[StatisticsKey.AttackSpeed] * 100, false);
                    atkStorm = RedText(stats[StatisticsKey.AttackPower] * 100, false);
                    defStorm = RedText(stats[StatisticsKey.Defense], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return durationStorm + "초 동안 폭풍 사격하며 공속 속도 " + speedStorm + "%, 공격력 " + atkStorm + "%, 방어력 " + defStorm + "증가합니다";
                    case LanguageKey.English: return "Shoots a storm for " + durationStorm + " seconds, increasing attack speed by " + speedStorm + "%, attack power by " + atkStorm + "%, and defense by " + defStorm;
                    case LanguageKey.ChinaSimplified: return "射出风暴，持续 " + durationStorm + " 秒，攻击速度提高 " + speedStorm + "%，攻击力提高 " + atkStorm + "%，防御提高 " + defStorm;
                    case LanguageKey.ChinaTraditional: return "射出風暴，持續 " + durationStorm + " 秒，攻擊速度提高 " + speedStorm + "%，攻擊力提高 " + atkStorm + "%，防禦提高 " + defStorm;
                    case LanguageKey.Deutsch: return "Feuert " + durationStorm + " Sekunden lang einen Sturm ab, der die Angriffsgeschwindigkeit um " + speedStorm + "%, die Angriffskraft um " + atkStorm + "% und die Verteidigung um " + defStorm + " erhöht.";
                    case LanguageKey.Japanese: return durationStorm + "秒間嵐を放ち、攻撃速度" + speedStorm + "%、攻撃力" + atkStorm + "%、防御力" + defStorm + "増加します";
                    case LanguageKey.Espanol: return "Dispara una tormenta durante " + durationStorm + " segundos, lo que aumenta la velocidad de ataque en un " + speedStorm + "%, el poder de ataque en un " + atkStorm + "% y la defensa en " + defStorm;
                    case LanguageKey.Francais: return "Lance une tempête pendant " + durationStorm + " secondes, augmentant la vitesse d'attaque de " + speedStorm + "%, la puissance d'attaque de " + atkStorm + "% et la défense de " + defStorm;
                    case LanguageKey.Italiano: return "Spara una tempesta per " + durationStorm + " secondi, aumentando la velocità di attacco del " + speedStorm + "%, la potenza di attacco del " + atkStorm + "% e la difesa di " + defStorm;
                    case LanguageKey.Russian: return "Вызывает бурю на " + durationStorm + " сек., увеличивая скорость атаки на " + speedStorm + "%, силу атаки на " + atkStorm + "% и защиту на " + defStorm;
                    default:

                        break;
                }
                break;

            // AttackDamage is flat and rounded, and PierceChance is a percent with one decimal, so
            // 0.025 pierce chance gives "2.5".
            case 31:

                string boostBowAtk = "";
                string pierceChance = "";

                if (isUpgrade)
                {
                    boostBowAtk = UpgradeText(stats[StatisticsKey.AttackDamage], nextStats[StatisticsKey.AttackDamage], false);
                    pierceChance = UpgradeText(stats[StatisticsKey.PierceChance] * 100, nextStats[StatisticsKey.PierceChance] * 100, true);
                }
                else
                {
                    boostBowAtk = RedText(stats[StatisticsKey.AttackDamage], false);
                    pierceChance = RedText(stats[StatisticsKey.PierceChance] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "공격력 " + boostBowAtk + " 증가하고, " + pierceChance + "% 확률로 방어 무시 공격을 하며 적을 관통합니다";
                    case LanguageKey.English: return "Increases attack power by " + boostBowAtk + " and has a " + pierceChance + "% chance to ignore defense and pierce the enemy";
                    case LanguageKey.ChinaSimplified: return "攻击力增加" + boostBowAtk + "，有" + pierceChance + "%几率无视防御穿刺敌人";
                    case LanguageKey.ChinaTraditional: return "攻擊力增加" + boostBowAtk + "，有" + pierceChance + "%機率無視防禦穿刺敵人";
                    case LanguageKey.Deutsch: return "Erhöht die Angriffskraft um " + boostBowAtk + " und hat eine Chance von " + pierceChance + "%, die Verteidigung zu ignorieren und den Feind zu durchdringen";
                    case LanguageKey.Japanese: return "攻撃力が" + boostBowAtk + "増加し、" + pierceChance + "%の確率で防御を無視して敵を貫通する";
                    case LanguageKey.Espanol: return "Aumenta el poder de ataque en " + boostBowAtk + " y tiene un " + pierceChance + "% de probabilidad de ignorar la defensa y perforar al enemigo.";
                    case LanguageKey.Francais: return "Augmente la puissance d'attaque de " + boostBowAtk + " et a " + pierceChance + "% de chances d'ignorer la défense et de percer l'ennemi";
                    case LanguageKey.Italiano: return "Aumenta la potenza d'attacco di " + boostBowAtk + " e ha una probabilità del " + pierceChance + "% di ignorare la difesa e trafiggere il nemico";
                    case LanguageKey.Russian: return "Увеличивает силу атаки на " + boostBowAtk + " и с шансом " + pierceChance + "% игнорирует защиту и пронзает врага";
                    default:

                        break;
                }

                break;

            // PowerMeteorChance is a whole percent, and PowerMeteorDamage is raw and rounded. The
            // area figure in the templates is literal text. The French template uses no-break
            // spaces (U+00A0) around its numbers.
            case 32:

                string mPowerChance = "";
                string mPowerDamage = "";

                if (isUpgrade)
                {
                    mPowerChance = UpgradeText(stats[StatisticsKey.PowerMeteorChance] * 100, nextStats[StatisticsKey.PowerMeteorChance] * 100, false);
                    mPowerDamage = UpgradeText(stats[StatisticsKey.PowerMeteorDamage], nextStats[StatisticsKey.PowerMeteorDamage], false);
                }
                else
                {
                    mPowerChance = RedText(stats[StatisticsKey.PowerMeteorChance] * 100, false);
                    mPowerDamage = RedText(stats[StatisticsKey.PowerMeteorDamage], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return mPowerChance + "% 확률로 2범위 적에게 " + mPowerDamage + "의 피해를 입히는 운석을 떨어뜨립니다";
                    case LanguageKey.English: return mPowerChance + "% chance to drop a meteorite that deals " + mPowerDamage + " damage to enemies in 2 ranges";
                    case LanguageKey.ChinaSimplified: return mPowerChance + "% 几率掉落一颗陨石，对 2 个范围内的敌人造成 " + mPowerDamage + " 点伤害";
                    case LanguageKey.ChinaTraditional: return mPowerChance + "% 機率掉落一顆隕石，對 2 個範圍內的敵人造成 " + mPowerDamage + " 點傷害";
                    case LanguageKey.Deutsch: return mPowerChance + "% Chance, einen Meteoriten fallen zu lassen, der Feinden in 2 Bereichen " + mPowerDamage + " Schaden zufügt";
                    case LanguageKey.Japanese: return mPowerChance + "%の確率で隕石をドロップし、2範囲の敵に" + mPowerDamage + "ダメージを与える";
                    case LanguageKey.Espanol: return mPowerChance + "% de probabilidad de dejar caer un meteorito que inflige " + mPowerDamage + " de daño a los enemigos en 2 rangos";
                    case LanguageKey.Francais: return mPowerChance + "% de chances de lâcher une météorite qui inflige " + mPowerDamage + "\u00A0dégâts aux ennemis dans 2\u00A0portées";
                    case LanguageKey.Italiano: return "Probabilità del " + mPowerChance + "% di far cadere un meteorite che infligge " + mPowerDamage + " danni ai nemici in 2 distanze";
                    case LanguageKey.Russian: return mPowerChance + "% шанс обрушить метеорит, наносящий " + mPowerDamage + " урона врагам в радиусе 2";
                    default:

                        break;
                }

                break;

            // Defense is flat and rounded, and AttackPower is a percent with one decimal, the same
            // pair of formats case 25 uses for Defense and MagicAttackPower.
            case 33:

                string weaponDefense = "";
                string weaponAtkPower = "";

                if (isUpgrade)
                {
                    weaponDefense = UpgradeText(stats[StatisticsKey.Defense], nextStats[StatisticsKey.Defense], false);
                    weaponAtkPower = UpgradeText(stats[StatisticsKey.AttackPower] * 100, nextStats[StatisticsKey.AttackPower] * 100, true);
                }
                else
                {
                    weaponDefense = RedText(stats[StatisticsKey.Defense], false);
                    weaponAtkPower = RedText(stats[StatisticsKey.AttackPower] * 100, true);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "방어력 " + weaponDefense + ", 공격력 " + weaponAtkPower + "% 증가합니다";
                    case LanguageKey.English: return "Increases defense by " + weaponDefense + " and attack power by " + weaponAtkPower + "%";
                    case LanguageKey.ChinaSimplified: return "防御力增加" + weaponDefense + "，攻击力增加" + weaponAtkPower + "%";
                    case LanguageKey.ChinaTraditional: return "防禦力增加" + weaponDefense + "，攻擊力增加" + weaponAtkPower + "%";
                    case LanguageKey.Deutsch: return "Erhöht die Verteidigung um " + weaponDefense + " und die Angriffskraft um " + weaponAtkPower + "%";
                    case LanguageKey.Japanese: return "防御力" + weaponDefense + "増加、攻撃力" + weaponAtkPower + "%増加";
                    case LanguageKey.Espanol: return "Aumenta la defensa en " + weaponDefense + " y el poder de ataque en un " + weaponAtkPower + "%";
                    case LanguageKey.Francais: return "Augmente la défense de " + weaponDefense + " et la puissance d'attaque de " + weaponAtkPower + "%";
                    case LanguageKey.Italiano: return "Aumenta la difesa di " + weaponDefense + " e la potenza d'attacco del " + weaponAtkPower + "%";
                    case LanguageKey.Russian: return "Увеличивает защиту на " + weaponDefense + " и силу атаки на " + weaponAtkPower + "%";
                    default:

                        break;
                }

                break;

            // Health is flat, and DamageReflection is a whole percent, so 0.15 reflection prints
            // "15".
            case 34:

                string hornHealth = "";
                string hornDamageRefelection = "";


                if (isUpgrade)
                {
                    hornHealth = UpgradeText(stats[StatisticsKey.Health], nextStats[StatisticsKey.Health], false);
                    hornDamageRefelection = UpgradeText(stats[StatisticsKey.DamageReflection] * 100, nextStats[StatisticsKey.DamageReflection] * 100, false);
                }
                else
                {
                    hornHealth = RedText(stats[StatisticsKey.Health], false);
                    // Reflection is rounded to whole percents, so an exact 0.125 prints "12".
                    hornDamageRefelection = RedText(stats[StatisticsKey.DamageReflection] * 100, false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "HP " + hornHealth + " 증가하고, 공격 피해를 " + hornDamageRefelection + "% 반사합니다";
                    case LanguageKey.English: return "Increases HP by " + hornHealth + " and reflects " + hornDamageRefelection + "% of attack damage";
                    case LanguageKey.ChinaSimplified: return "HP增加" + hornHealth + "并反射" + hornDamageRefelection + "%的攻击伤害";
                    case LanguageKey.ChinaTraditional: return "HP增加" + hornHealth + "並反射" + hornDamageRefelection + "%的攻擊傷害";
                    case LanguageKey.Deutsch: return "Erhöht HP um " + hornHealth + " und reflektiert " + hornDamageRefelection + "% des Angriffsschadens";
                    case LanguageKey.Japanese: return "HPが" + hornHealth + "増加し、攻撃ダメージの" + hornDamageRefelection + "%を反射する";
                    case LanguageKey.Espanol: return "Aumenta HP en " + hornHealth + " y refleja el " + hornDamageRefelection + "% del daño de ataque";
                    case LanguageKey.Francais: return "Augmente les PV de " + hornHealth + " et renvoie " + hornDamageRefelection + "% des dégâts d'attaque";
                    case LanguageKey.Italiano: return "Aumenta i PS di " + hornHealth + " e riflette il " + hornDamageRefelection + "% del danno d'attacco";
                    case LanguageKey.Russian: return "Увеличивает HP на " + hornHealth + " и отражает " + hornDamageRefelection + "% урона от атак";
                    default:

                        break;
                }

                break;

            // Mana and ManaRecovery are both raw and rounded. This is the highest index with a
            // description branch.
            case 35:

                string mana = "";
                string manaRecovery = "";

                if (isUpgrade)
                {
                    mana = UpgradeText(stats[StatisticsKey.Mana], nextStats[StatisticsKey.Mana], false);
                    manaRecovery = UpgradeText(stats[StatisticsKey.ManaRecovery], nextStats[StatisticsKey.ManaRecovery], false);
                }
                else
                {
                    mana = RedText(stats[StatisticsKey.Mana], false);
                    manaRecovery = RedText(stats[StatisticsKey.ManaRecovery], false);
                }

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "MP " + mana + ", MP 회복 " + manaRecovery + " 증가합니다";
                    case LanguageKey.English: return "Increases MP by " + mana + " and MP recovery by " + manaRecovery;
                    case LanguageKey.ChinaSimplified: return "MP增加" + mana + "，MP回复增加" + manaRecovery;
                    case LanguageKey.ChinaTraditional: return "MP增加" + mana + "，MP回復增加" + manaRecovery;
                    case LanguageKey.Deutsch: return "Erhöht MP um " + mana + " und MP-Regeneration um " + manaRecovery;
                    case LanguageKey.Japanese: return "MP" + mana + "増加、MP回復量" + manaRecovery + "増加";
                    case LanguageKey.Espanol: return "Aumenta MP en " + mana + " y la recuperación de MP en " + manaRecovery;
                    case LanguageKey.Francais: return "Augmente les MP de " + mana + " et la récupération des MP de " + manaRecovery;
                    case LanguageKey.Italiano: return "Aumenta MP di " + mana + " e recupero MP di " + manaRecovery;
                    case LanguageKey.Russian: return "Увеличивает MP на " + mana + " и восстановление MP на " + manaRecovery;
                    default:

                        break;
                }

                break;
        }

        // Reached when the index has no case, or when the current language has no template in the
        // matched case. Callers get an empty string rather than null.
        return "";
    }
    /// <summary>
    /// Returns the skill's title in PlayerInfo.CurrLanguage. Unlike SkillDescription it reads no
    /// GameData, so a title never depends on stat entries. It covers indexes 0 through 37, two more
    /// than SkillDescription. Titles are plain text without colour tags.
    /// </summary>
    public static string SkillName(uint index)
    {
        // Each case holds only an inner language switch. An unmatched language breaks out of both
        // switches and returns the empty string at the end.
        switch (index)
        {
            // Titles and descriptions are keyed by the same index, so adding or renumbering a
            // skill means changing this switch and the one in SkillDescription together.
            case 0:
                // The language is read on every call, so a change to PlayerInfo.CurrLanguage shows
                // up the next time a title is requested.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "지옥의 석궁";
                    case LanguageKey.English:           return "Crossbow of Hell";
                    case LanguageKey.ChinaSimplified:   return "地狱之弩";
                    case LanguageKey.ChinaTraditional:  return "地獄之弩";
                    case LanguageKey.Deutsch    :       return "Armbrust der Hölle";
                    case LanguageKey.Japanese:          return "地獄のクロスボウ";
                    case LanguageKey.Espanol:           return "ballesta del infierno";
                    case LanguageKey.Francais:          return "Arbalète de l'enfer";
                    case LanguageKey.Italiano:          return "Balestra dell'inferno";
                    case LanguageKey.Russian:           return "Арбалет ада";
                    // As in SkillDescription, a LanguageKey with no line here leads to the empty
                    // string.
                    default:
                        break;
                }
                break;

            case 1:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "빛나는 활";
                    case LanguageKey.English:           return "Shiny Bow";
                    case LanguageKey.ChinaSimplified:   return "闪亮的弓";
                    case LanguageKey.ChinaTraditional:  return "閃亮的弓";
                    case LanguageKey.Deutsch:           return "Glänzender Bogen";
                    case LanguageKey.Japanese:          return "シャイニーボウ";
                    case LanguageKey.Espanol:           return "Arco brillante";
                    case LanguageKey.Francais:          return "Arc brillant";
                    case LanguageKey.Italiano:          return "Arco lucido";
                    case LanguageKey.Russian:           return "Сияющий лук";
                    default:
                        break;
                }
                break;

            case 2:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "즉사";
                    case LanguageKey.English:           return "Death Blow";
                    case LanguageKey.ChinaSimplified:   return "死亡的打击";
                    case LanguageKey.ChinaTraditional:  return "死亡的打擊";
                    case LanguageKey.Deutsch:           return "Todesstoß";
                    case LanguageKey.Japanese:          return "死の一撃";
                    case LanguageKey.Espanol:           return "Golpe mortal";
                    case LanguageKey.Francais:          return "Coup mortel";
                    case LanguageKey.Italiano:          return "Colpo mortale";
                    case LanguageKey.Russian:           return "Смертельный удар";
                    default:
                        break;
                }
                break;

            case 3:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "전설의 궁수";
                    case LanguageKey.English:           return "Legendary Archer";
                    case LanguageKey.ChinaSimplified:   return "传奇弓箭手";
                    case LanguageKey.ChinaTraditional:  return "傳奇弓箭手";
                    case LanguageKey.Deutsch:           return "Legendärer Bogenschütze";
                    case LanguageKey.Japanese:          return "伝説の射手";
                    case LanguageKey.Espanol:           return "Arquero legendario";
                    case LanguageKey.Francais:          return "Archer légendaire";
                    case LanguageKey.Italiano:          return "Arciere leggendario";
                    case LanguageKey.Russian:           return "Легендарный лучник";
                    default:
                        break;
                }
                break;

            case 4:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "독화살";
                    case LanguageKey.English:           return "Poison Arrow";
                    case LanguageKey.ChinaSimplified:   return "毒箭";
                    case LanguageKey.ChinaTraditional:  return "毒箭";
                    case LanguageKey.Deutsch:           return "Giftpfeil";
                    case LanguageKey.Japanese:          return "毒矢";
                    case LanguageKey.Espanol:           return "Flecha venenosa";
                    case LanguageKey.Francais:          return "Flèche empoissonnée";
                    case LanguageKey.Italiano:          return "Freccia avvelenata";
                    case LanguageKey.Russian:           return "Отравленная стрела";
                    default:
                        break;
                }
                break;

            case 5:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "피의 기운";
                    case LanguageKey.English:           return "Aura of Blood";
                    case LanguageKey.ChinaSimplified:   return "鲜血光环";
                    case LanguageKey.ChinaTraditional:  return "鮮血光環";
                    case LanguageKey.Deutsch:           return "Aura des Blutes";
                    case LanguageKey.Japanese:          return "血のオーラ";
                    case LanguageKey.Espanol:           return "Aura de sangre";
                    case LanguageKey.Francais:          return "Aura de sang";
                    case LanguageKey.Italiano:          return "Aura di Sangue";
                    case LanguageKey.Russian:           return "Аура крови";
                    default:
                        break;
                }
                break;

            case 6:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "번개 강타";
                    case LanguageKey.English:           return "Lightning Strike";
                    case LanguageKey.ChinaSimplified:   return "雷击";
                    case LanguageKey.ChinaTraditional:  return "雷擊";
                    case LanguageKey.Deutsch:           return "Blitzschlag";
                    case LanguageKey.Japanese:          return "ライトニングストライク";
                    case LanguageKey.Espanol:           return "Rayo";
                    case LanguageKey.Francais:          return "Coup de foudre";
                    case LanguageKey.Italiano:          return "Fulmine";
                    case LanguageKey.Russian:           return "Удар молнии";
                    default:
                        break;
                }
                break;

            case 7:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "얼음 화살";
                    case LanguageKey.English:           return "Ice Arrow";
                    case LanguageKey.ChinaSimplified:   return "冰箭";
                    case LanguageKey.ChinaTraditional:  return "冰箭";
                    case LanguageKey.Deutsch:           return "Eispfeil";
                    case LanguageKey.Japanese:          return "アイスアロー";
                    case LanguageKey.Espanol:           return "Flecha de hielo";
                    case LanguageKey.Francais:          return "Flèche de glace";
                    case LanguageKey.Italiano:          return "Freccia di ghiaccio";
                    case LanguageKey.Russian:           return "Ледяная стрела";
                    default:
                        break;
                }
                break;

            case 8:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "대천사의 날개";
                    case LanguageKey.English:           return "Archangel's Wings";
                    case LanguageKey.ChinaSimplified:   return "大天使之翼";
                    case LanguageKey.ChinaTraditional:  return "大天使之翼";
                    case LanguageKey.Deutsch:           return "Flügel des Erzengels";
                    case LanguageKey.Japanese:          return "大天使の翼";
                    case LanguageKey.Espanol:           return "alas de arcangel";
                    case LanguageKey.Francais:          return "Ailes de l'archange";
                    case LanguageKey.Italiano:          return "Le ali dell'arcangelo";
                    case LanguageKey.Russian:           return "Крылья архангела";
                    default:
                        break;
                }
                break;

            case 9:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "신성한 유물";
                    case LanguageKey.English:           return "Holy Relics";
                    case LanguageKey.ChinaSimplified:   return "圣物";
                    case LanguageKey.ChinaTraditional:  return "聖物";
                    case LanguageKey.Deutsch:           return "Heilige Reliquien";
                    case LanguageKey.Japanese:          return "聖遺物";
                    case LanguageKey.Espanol:           return "Reliquias sagradas";
                    case LanguageKey.Francais:          return "Saintes reliques";
                    case LanguageKey.Italiano:          return "Sante Reliquie";
                    case LanguageKey.Russian:           return "Святые реликвии";
                    default:
                        break;
                }
                break;

            case 10:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "치유 물약";
                    case LanguageKey.English:           return "Health Potion";
                    case LanguageKey.ChinaSimplified:   return "健康药水";
                    case LanguageKey.ChinaTraditional:  return "健康藥水";
                    case LanguageKey.Deutsch:           return "Gesundheitstrank";
                    case LanguageKey.Japanese:          return "ヘルスポーション";
                    case LanguageKey.Espanol:           return "Poción de salud";
                    case LanguageKey.Francais:          return "Potion de vie";
                    case LanguageKey.Italiano:          return "Pozione della salute";
                    case LanguageKey.Russian:           return "Зелье здоровья";
                    default:
                        break;
                }
                break;

            case 11:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "신비한 나뭇가지";
                    case LanguageKey.English:           return "Mysterious Tree Branch";
                    case LanguageKey.ChinaSimplified:   return "神秘的树枝";
                    case LanguageKey.ChinaTraditional:  return "神秘的樹枝";
                    case LanguageKey.Deutsch:           return "Geheimnisvoller Baumzweig";
                    case LanguageKey.Japanese:          return "不思議な木の枝";
                    case LanguageKey.Espanol:           return "Rama de un árbol misterioso";
                    case LanguageKey.Francais:          return "Branche d'arbre mystérieux";
                    case LanguageKey.Italiano:          return "Ramo di un albero misterioso";
                    case LanguageKey.Russian:           return "Таинственная ветвь";
                    default:
                        break;
                }
                break;

            case 12:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "다중 화살";
                    case LanguageKey.English:           return "Multiple Arrows";
                    case LanguageKey.ChinaSimplified:   return "多个箭头";
                    case LanguageKey.ChinaTraditional:  return "多個箭頭";
                    case LanguageKey.Deutsch:           return "Mehrere Pfeile";
                    case LanguageKey.Japanese:          return "複数の矢印";
                    case LanguageKey.Espanol:           return "flechas multiples";
                    case LanguageKey.Francais:          return "Flèches multiples";
                    case LanguageKey.Italiano:          return "Più frecce";
                    case LanguageKey.Russian:           return "Множественные стрелы";
                    default:
                        break;
                }
                break;

            case 13:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "저주받은 활";
                    case LanguageKey.English:           return "Cursed Bow";
                    case LanguageKey.ChinaSimplified:   return "诅咒之弓";
                    case LanguageKey.ChinaTraditional:  return "詛咒之弓";
                    case LanguageKey.Deutsch:           return "Verfluchter Bogen";
                    case LanguageKey.Japanese:          return "呪われた弓";
                    case LanguageKey.Espanol:           return "Arco maldito";
                    case LanguageKey.Francais:          return "Arc maudit";
                    case LanguageKey.Italiano:          return "Arco maledetto";
                    case LanguageKey.Russian:           return "Проклятый лук";
                    default:
                        break;
                }
                break;

            case 14:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "마도사의 지혜";
                    case LanguageKey.English:           return "Mage's Wisdom";
                    case LanguageKey.ChinaSimplified:   return "法师的智慧";
                    case LanguageKey.ChinaTraditional:  return "法師的智慧";
                    case LanguageKey.Deutsch:           return "Weisheit des Magiers";
                    case LanguageKey.Japanese:          return "魔術師の知恵";
                    case LanguageKey.Espanol:           return "Sabiduría del mago";
                    case LanguageKey.Francais:          return "Sagesse du mage";
                    case LanguageKey.Italiano:          return "La saggezza del mago";
                    case LanguageKey.Russian:           return "Мудрость мага";
                    default:
                        break;
                }
                break;

            case 15:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "연쇄 번개";
                    case LanguageKey.English:           return "Chain Lightning";
                    case LanguageKey.ChinaSimplified:   return "连环闪电";
                    case LanguageKey.ChinaTraditional:  return "連環閃電";
                    case LanguageKey.Deutsch:           return "Kettenblitz";
                    case LanguageKey.Japanese:          return "チェーンライトニング";
                    case LanguageKey.Espanol:           return "Cadena de relámpagos";
                    case LanguageKey.Francais:          return "Chaine de lumière";
                    case LanguageKey.Italiano:          return "Catena di fulmini";
                    case LanguageKey.Russian:           return "Цепная молния";
                    default:
                        break;
                }
                break;

            case 16:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "화살비";
                    case LanguageKey.English:           return "Arrow Rain";
                    case LanguageKey.ChinaSimplified:   return "箭雨";
                    case LanguageKey.ChinaTraditional:  return "箭雨";
                    case LanguageKey.Deutsch:           return "Pfeil Regen";
                    case LanguageKey.Japanese:          return "アローレイン";
                    case LanguageKey.Espanol:           return "lluvia de flechas";
                    case LanguageKey.Francais:          return "Flèche Pluie";
                    case LanguageKey.Italiano:          return "Pioggia di frecce";
                    case LanguageKey.Russian:           return "Дождь стрел";
                    default:
                        break;
                }
                break;

            case 17:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "헤르메스의 신발";
                    case LanguageKey.English:           return "Hermes' Shoes";
                    case LanguageKey.ChinaSimplified:   return "爱马仕的鞋子";
                    case LanguageKey.ChinaTraditional:  return "愛馬仕的鞋子";
                    case LanguageKey.Deutsch:           return "Hermes Schuhe";
                    case LanguageKey.Japanese:          return "エルメスの靴";
                    case LanguageKey.Espanol:           return "Zapatos de Hermès";
                    case LanguageKey.Francais:          return "Chaussures d'Hermès";
                    case LanguageKey.Italiano:          return "Le scarpe di Hermes";
                    case LanguageKey.Russian:           return "Сандалии Гермеса";
                    default:
                        break;
                }
                break;

            case 18:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "승리의 깃발";
                    case LanguageKey.English:           return "Flag of Victory";
                    case LanguageKey.ChinaSimplified:   return "胜利之旗";
                    case LanguageKey.ChinaTraditional:  return "勝利之旗";
                    case LanguageKey.Deutsch:           return "Flagge des Sieges";
                    case LanguageKey.Japanese:          return "勝利の旗";
                    case LanguageKey.Espanol:           return "bandera de la victoria";
                    case LanguageKey.Francais:          return "Drapeau de la victoire";
                    case LanguageKey.Italiano:          return "Bandiera della Vittoria";
                    case LanguageKey.Russian:           return "Знамя победы";
                    default:
                        break;
                }
                break;

            case 19:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "번개 구슬";
                    case LanguageKey.English:           return "Lightning Orb";
                    case LanguageKey.ChinaSimplified:   return "闪电宝珠";
                    case LanguageKey.ChinaTraditional:  return "閃電寶珠";
                    case LanguageKey.Deutsch:           return "Blitzkugel";
                    case LanguageKey.Japanese:          return "ライトニングオーブ";
                    case LanguageKey.Espanol:           return "Orbe relámpago";
                    case LanguageKey.Francais:          return "Orbe de foudre";
                    case LanguageKey.Italiano:          return "Sfera del fulmine";
                    case LanguageKey.Russian:           return "Сфера молний";
                    default:
                        break;
                }
                break;

            case 20:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "바람의 투구";
                    case LanguageKey.English:           return "Helmet of Wind";
                    case LanguageKey.ChinaSimplified:   return "风之头盔";
                    case LanguageKey.ChinaTraditional:  return "風之頭盔";
                    case LanguageKey.Deutsch:           return "Helm des Windes";
                    case LanguageKey.Japanese:          return "風の兜";
                    case LanguageKey.Espanol:           return "Casco de viento";
                    case LanguageKey.Francais:          return "Casque du vent";
                    case LanguageKey.Italiano:          return "Elmo del vento";
                    case LanguageKey.Russian:           return "Шлем ветра";
                    default:
                        break;
                }
                break;

            case 21:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "심연의 가면";
                    case LanguageKey.English:           return "Abyssal Mask";
                    case LanguageKey.ChinaSimplified:   return "深渊面具";
                    case LanguageKey.ChinaTraditional:  return "深淵面具";
                    case LanguageKey.Deutsch:           return "Abgründige Maske";
                    case LanguageKey.Japanese:          return "アビサルマスク";
                    case LanguageKey.Espanol:           return "Máscara abisal";
                    case LanguageKey.Francais:          return "Masque abyssal";
                    case LanguageKey.Italiano:          return "Maschera Abissale";
                    case LanguageKey.Russian:           return "Маска бездны";
                    default:
                        break;
                }
                break;

            case 22:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "전설의 갑옷";
                    case LanguageKey.English:           return "Legendary Armor";
                    case LanguageKey.ChinaSimplified:   return "传奇盔甲";
                    case LanguageKey.ChinaTraditional:  return "傳奇盔甲";
                    case LanguageKey.Deutsch:           return "Legendäre Rüstung";
                    case LanguageKey.Japanese:          return "伝説の鎧";
                    case LanguageKey.Espanol:           return "Armadura legendaria";
                    case LanguageKey.Francais:          return "Armure légendaire";
                    case LanguageKey.Italiano:          return "Armatura leggendaria";
                    case LanguageKey.Russian:           return "Легендарная броня";
                    default:
                        break;
                }
                break;

            case 23:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "매직 실드";
                    case LanguageKey.English:           return "Magic Shield";
                    case LanguageKey.ChinaSimplified:   return "魔法护盾";
                    case LanguageKey.ChinaTraditional:  return "魔法護盾";
                    case LanguageKey.Deutsch:           return "Magischer Schild";
                    case LanguageKey.Japanese:          return "マジックシールド";
                    case LanguageKey.Espanol:           return "escudo magico";
                    case LanguageKey.Francais:          return "Bouclier magique";
                    case LanguageKey.Italiano:          return "Scudo magico";
                    case LanguageKey.Russian:           return "Магический щит";
                    default:
                        break;
                }
                break;

            case 24:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "고대 목걸이";
                    case LanguageKey.English:           return "Ancient Necklace";
                    case LanguageKey.ChinaSimplified:   return "古代项链";
                    case LanguageKey.ChinaTraditional:  return "古代項鍊";
                    case LanguageKey.Deutsch:           return "Alte Halskette";
                    case LanguageKey.Japanese:          return "古代のネックレス";
                    case LanguageKey.Espanol:           return "Collar antiguo";
                    case LanguageKey.Francais:          return "Collier ancien";
                    case LanguageKey.Italiano:          return "Collana antica";
                    case LanguageKey.Russian:           return "Древнее ожерелье";
                    default:
                        break;
                }
                break;

            case 25:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "마법의 룬";
                    case LanguageKey.English:           return "Magic Runes";
                    case LanguageKey.ChinaSimplified:   return "魔法符文";
                    case LanguageKey.ChinaTraditional:  return "魔法符文";
                    case LanguageKey.Deutsch:           return "Magische Runen";
                    case LanguageKey.Japanese:          return "マジックルーン";
                    case LanguageKey.Espanol:           return "Runas Mágicas";
                    case LanguageKey.Francais:          return "Runes magiques";
                    case LanguageKey.Italiano:          return "Rune magiche";
                    case LanguageKey.Russian:           return "Магические руны";
                    default:
                        break;
                }
                break;

            case 26:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "죽음의 폭탄";
                    case LanguageKey.English:           return "Death Bomb";
                    case LanguageKey.ChinaSimplified:   return "死亡炸弹";
                    case LanguageKey.ChinaTraditional:  return "死亡炸彈";
                    case LanguageKey.Deutsch:           return "Todesbombe";
                    case LanguageKey.Japanese:          return "死の爆弾";
                    case LanguageKey.Espanol:           return "bomba de la muerte";
                    case LanguageKey.Francais:          return "Bombe mortelle";
                    case LanguageKey.Italiano:          return "Bomba mortale";
                    case LanguageKey.Russian:           return "Бомба смерти";
                    default:
                        break;
                }
                break;

            case 27:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "화살 폭탄";
                    case LanguageKey.English:           return "Arrow Bomb";
                    case LanguageKey.ChinaSimplified:   return "箭弹";
                    case LanguageKey.ChinaTraditional:  return "箭彈";
                    case LanguageKey.Deutsch:           return "Pfeilbombe";
                    case LanguageKey.Japanese:          return "アローボム";
                    case LanguageKey.Espanol:           return "bomba de flecha";
                    case LanguageKey.Francais:          return "Flèche Bombe";
                    case LanguageKey.Italiano:          return "Bomba Freccia";
                    case LanguageKey.Russian:           return "Стрела-бомба";
                    default:
                        break;
                }
                break;

            case 28:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "혼돈의 반지";
                    case LanguageKey.English:           return "Ring of Chaos";
                    case LanguageKey.ChinaSimplified:   return "混沌之戒";
                    case LanguageKey.ChinaTraditional:  return "混沌之戒";
                    case LanguageKey.Deutsch:           return "Ring des Chaos";
                    case LanguageKey.Japanese:          return "カオスの指輪";
                    case LanguageKey.Espanol:           return "anillo del caos";
                    case LanguageKey.Francais:          return "Anneau du Chaos";
                    case LanguageKey.Italiano:          return "Anello del caos";
                    case LanguageKey.Russian:           return "Кольцо хаоса";
                    default:
                        break;
                }
                break;

            case 29:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "어둠의 망토";
                    case LanguageKey.English:           return "Cloak of Darkness";
                    case LanguageKey.ChinaSimplified:   return "黑暗斗篷";
                    case LanguageKey.ChinaTraditional:  return "黑暗斗篷";
                    case LanguageKey.Deutsch:           return "Mantel der Dunkelheit";
                    case LanguageKey.Japanese:          return "闇のマント";
                    case LanguageKey.Espanol:           return "Manto de oscuridad";
                    case LanguageKey.Francais:          return "Cape des ténèbres";
                    case LanguageKey.Italiano:          return "Mantello delle Tenebre";
                    case LanguageKey.Russian:           return "Плащ тьмы";
                    default:
                        break;
                }
                break;

            case 30:

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "화살 폭풍";
                    case LanguageKey.English:           return "Arrow Storm";
                    case LanguageKey.ChinaSimplified:   return "箭矢风暴";
                    case LanguageKey.ChinaTraditional:  return "箭矢風暴";
                    case LanguageKey.Deutsch:           return "Pfeilsturm";
                    case LanguageKey.Japanese:          return "アローストーム";
                    case LanguageKey.Espanol:           return "tormenta de flechas";
                    case LanguageKey.Francais:          return "Flèche Tempête";
                    case LanguageKey.Italiano:          return "Tempesta di frecce";
                    case LanguageKey.Russian:           return "Буря стрел";
                    default:
                        break;
                }

                break;

            case 31:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "관통";
                    case LanguageKey.English:           return "Pierce";
                    case LanguageKey.ChinaSimplified:   return "刺穿";
                    case LanguageKey.ChinaTraditional:  return "刺穿";
                    case LanguageKey.Deutsch:           return "Durchbohren";
                    case LanguageKey.Japanese:          return "ピアス";
                    case LanguageKey.Espanol:           return "atravesar";
                    case LanguageKey.Francais:          return "transpercer";
                    case LanguageKey.Italiano:          return "Forare";
                    case LanguageKey.Russian:           return "Пронзание";
                    default:
                        break;
                }
                break;


            case 32:

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "파워 메테오";
                    case LanguageKey.English:           return "Power Meteor";
                    case LanguageKey.ChinaSimplified:   return "动力流星";
                    case LanguageKey.ChinaTraditional:  return "動力流星";
                    case LanguageKey.Deutsch:           return "Power-Meteor";
                    case LanguageKey.Japanese:          return "パワーメテオ";
                    case LanguageKey.Espanol:           return "Meteoro de poder";
                    case LanguageKey.Francais:          return "Météore de puissance";
                    case LanguageKey.Italiano:          return "Meteora di potenza";
                    case LanguageKey.Russian:           return "Мощный метеор";
                    default:
                        break;
                }

                break;

            case 33:

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "파괴의 장갑";
                    case LanguageKey.English:           return "Gloves of Destruction";
                    case LanguageKey.ChinaSimplified:   return "毁灭手套";
                    case LanguageKey.ChinaTraditional:  return "毀滅手套";
                    case LanguageKey.Deutsch:           return "Handschuhe der Zerstörung";
                    case LanguageKey.Japanese:          return "破壊の手袋";
                    case LanguageKey.Espanol:           return "Guantes de destrucción";
                    case LanguageKey.Francais:          return "Gants de destruction";
                    case LanguageKey.Italiano:          return "Guanti della Distruzione";
                    case LanguageKey.Russian:           return "Перчатки разрушения";
                    default:
                        break;
                }

                break;

            case 34:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "지옥 뿔";
                    case LanguageKey.English:           return "Hell Horn";
                    case LanguageKey.ChinaSimplified:   return "地狱号角";
                    case LanguageKey.ChinaTraditional:  return "地獄號角";
                    case LanguageKey.Deutsch:           return "Höllenhorn";
                    case LanguageKey.Japanese:          return "ヘルホーン";
                    case LanguageKey.Espanol:           return "cuerno del infierno";
                    case LanguageKey.Francais:          return "Corne de l'enfer";
                    case LanguageKey.Italiano:          return "Corno Infernale";
                    case LanguageKey.Russian:           return "Адский рог";
                    default:
                        break;
                }

                break;


            case 35:

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "영광의 크리스탈";
                    case LanguageKey.English:           return "Glory Crystal";
                    case LanguageKey.ChinaSimplified:   return "荣耀水晶";
                    case LanguageKey.ChinaTraditional:  return "榮耀水晶";
                    case LanguageKey.Deutsch:           return "Ruhmeskristall";
                    case LanguageKey.Japanese:          return "グローリークリスタル";
                    case LanguageKey.Espanol:           return "Cristal de gloria";
                    case LanguageKey.Francais:          return "Cristal de gloire";
                    case LanguageKey.Italiano:          return "Gloria Cristallo";
                    case LanguageKey.Russian:           return "Кристалл славы";
                    default:
                        break;
                }

                break;

            // Indexes 36 and 37 have titles but no branch in SkillDescription, so their
            // description is the empty string.
            case 36:

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "빠른 회피";
                    case LanguageKey.English:           return "Quick Dodge";
                    case LanguageKey.ChinaSimplified:   return "快速闪避";
                    case LanguageKey.ChinaTraditional:  return "快速閃避";
                    case LanguageKey.Deutsch:           return "Schnelles Ausweichen";
                    case LanguageKey.Japanese:          return "クイック回避";
                    case LanguageKey.Espanol:           return "Esquivar rápido";
                    case LanguageKey.Francais:          return "Esquive rapide";
                    case LanguageKey.Italiano:          return "Schivata veloce";
                    case LanguageKey.Russian:           return "Быстрый уворот";
                    default:
                        break;
                }

                break;

            // The highest index with a title; any larger index returns the empty string below.
            case 37:

                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:            return "전력 질주";
                    case LanguageKey.English:           return "Sprint";
                    case LanguageKey.ChinaSimplified:   return "短跑";
                    case LanguageKey.ChinaTraditional:  return "短跑";
                    case LanguageKey.Deutsch:           return "Sprint";
                    case LanguageKey.Japanese:          return "スプリント";
                    case LanguageKey.Espanol:           return "pique";
                    case LanguageKey.Francais:          return "Sprint";
                    case LanguageKey.Italiano:          return "Sprint";
                    case LanguageKey.Russian:           return "Рывок";
                    default:
                        break;
                }

                break;
        }
        // Reached for an index above 37 or a language missing from the matched case.
        return "";
    }
}
