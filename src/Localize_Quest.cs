/*
 * Returns fixed, translated quest text: a completion notice, three intro lines, 22 quest titles,
 * 22 quest objectives and 64 dialogue lines, each chosen by the language held in
 * PlayerInfo.CurrLanguage. QuestComplete switches on the language alone. Intro, QuestHead,
 * QuestDetail and QuestSpeech first switch on an integer index and then, inside the matched index,
 * on the language. No field or cache is kept, so the language is read again on every call and a
 * change to PlayerInfo.CurrLanguage shows up on the next lookup. An index outside a method's
 * range, or a language key that none of the cases lists, yields an empty string rather than null
 * or an exception; the UnityEngine import supplies the MonoBehaviour base of the class.
 */
using UnityEngine;

/// <summary>
/// Every member is static and the class declares no fields. Callers therefore reach the text
/// through the type name, as in Localize_Quest.QuestHead(3), without needing a component instance
/// on a GameObject. None of the methods touches instance state inherited from MonoBehaviour, so
/// adding or removing this class from a scene object does not change what any lookup returns.
/// </summary>
public class Localize_Quest : MonoBehaviour
{
    /// <summary>
    /// Picks the completion notice by language alone, with no index. With PlayerInfo.CurrLanguage
    /// set to LanguageKey.Francais it returns "Quête complète. Retour en ville."; with
    /// LanguageKey.English it returns "Quest complete. Return to town". A key outside the ten
    /// listed cases reaches the default branch and returns an empty string, so a caller that
    /// concatenates or displays the result never receives null. Unlike the indexed methods below,
    /// the fallback here is an explicit default label rather than a return placed after the switch.
    /// </summary>
    public static string QuestComplete()
    {
        // The language is read at the moment of the call and not stored anywhere, so the same call
        // can return different text before and after the player changes language, with nothing to
        // refresh or invalidate.
        switch (PlayerInfo.CurrLanguage)
        {
            // Each language sits under its own case label and returns at once; there is no lookup
            // table, so adding a language means adding a case here and in every inner switch of
            // the methods below.
            case LanguageKey.Korean:
                return "퀘스트가 완료되었습니다 마을로 복귀 하세요";
            case LanguageKey.English:
                return "Quest complete. Return to town";
            // Simplified and traditional Chinese are separate keys with separate strings. If
            // either case were dropped, that language would reach the default branch and receive
            // an empty notice while every other language kept working.
            case LanguageKey.ChinaSimplified:
                return "任务完成。 返回城镇";
            case LanguageKey.ChinaTraditional:
                return "任務完成。 返回城鎮";
            case LanguageKey.Deutsch:
                return "Aufgabe abgeschlossen. Rückkehr in die Stadt";
            case LanguageKey.Japanese:
                return "クエスト完了。 町に戻ります";
            case LanguageKey.Espanol:
                return "Misión completada. Regreso a la ciudad.";
            case LanguageKey.Francais:
                return "Quête complète. Retour en ville.";
            case LanguageKey.Italiano:
                return "Missione completata. Ritorno in città.";
            case LanguageKey.Russian:
                return "Задание выполнено. Вернитесь в город.";
            // Reached for any LanguageKey value that has no case of its own above. The caller gets
            // an empty string, which displays as nothing rather than raising an error, so a
            // missing translation shows up only as blank text.
            default:
                return "";
        }
    }

    /// <summary>
    /// Returns one of three intro lines, index 0 to 2, in the current language. The outer switch
    /// chooses the line and the inner switch chooses the language; each inner case returns
    /// directly, so a matched pair never reaches the code after it. Intro(2) with
    /// LanguageKey.Deutsch returns the sentence about the final battle at the secret fortress.
    /// Intro(3), Intro(-1), or a valid index with an unlisted language all end at the empty-string
    /// return at the bottom of the method.
    /// </summary>
    public static string Intro(int index)
    {
        // The index is used as given, with no bounds check or clamping; a value that matches no
        // case label simply skips the whole switch and goes to the return below it.
        switch (index)
        {
            case 0:
                // The language is switched on inside each index rather than once at the top, so
                // each index carries its own full set of ten translations.
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "정말 평화로웠던 이곳에 어둠의 악마들이 나타나 마을을 파괴해 버렸지";
                    case LanguageKey.English:
                        return "Dark demons appeared and destroyed the village in this place that was so peaceful";
                    case LanguageKey.ChinaSimplified:
                        return "黑暗的恶魔出现并摧毁了这个如此和平的地方的村庄";
                    case LanguageKey.ChinaTraditional:
                        return "黑暗的惡魔出現並摧毀了這個如此和平的地方的村莊";
                    case LanguageKey.Deutsch:
                        return "Dunkle Dämonen erschienen und zerstörten das Dorf an diesem so friedlichen Ort.";
                    case LanguageKey.Japanese:
                        return "平和だったこの場所に闇の悪魔が現れ、村を破壊した。";
                    case LanguageKey.Espanol:
                        return "Aparecieron demonios oscuros y destruyeron el pueblo en este lugar que era tan pacífico.";
                    case LanguageKey.Francais:
                        return "Des démons sombres sont apparus et ont détruit le village dans cet endroit si paisible.";
                    case LanguageKey.Italiano:
                        return "Demoni oscuri apparvero e distrussero il villaggio in questo luogo così pacifico.";
                    case LanguageKey.Russian:
                        return "Тёмные демоны появились и разрушили деревню в этом некогда мирном месте.";
                }
                // Reached only when the language matched none of the ten inner cases. C# does not
                // allow control to fall through from one case section into the next, so this break
                // is required; it leaves the outer switch and sends the call to the empty-string
                // return, which keeps an unlisted language from getting another index's text.
                break;

            case 1:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "그들에게 맞선 사람들은 살해당하거나 끌려 가 피의 제물이 되어 어둠의 기운이 점점 더 강렬해지고 있어";
                    case LanguageKey.English:
                        return "Those who oppose them are killed or dragged away to become bloody victims, and the dark energy is getting stronger and stronger.";
                    case LanguageKey.ChinaSimplified:
                        return "与他们作对的人，要么被杀，要么被拖走，成为血淋淋的牺牲品，黑暗能量越来越强";
                    case LanguageKey.ChinaTraditional:
                        return "與他們作對的人，要么被殺，要么被拖走，成為血淋淋的犧牲品，黑暗能量越來越強";
                    case LanguageKey.Deutsch:
                        return "Diejenigen, die sich ihnen widersetzen, werden getötet oder verschleppt, um zu blutigen Opfern zu werden, und die dunkle Energie wird immer stärker.";
                    case LanguageKey.Japanese:
                        return "彼らに対抗した人々は殺されたり、惹かれて血の供え物となり、闇のオーラがますます強烈になっている";
                    case LanguageKey.Espanol:
                        return "Aquellos que se oponen a ellos son asesinados o arrastrados para convertirse en víctimas sangrientas, y la energía oscura se vuelve cada vez más fuerte.";
                    case LanguageKey.Francais:
                        return "Ceux qui s'y opposent sont tués ou entraînés pour devenir des victimes sanglantes, et l'énergie noire devient de plus en plus forte.";
                    case LanguageKey.Italiano:
                        return "Coloro che si oppongono a loro vengono uccisi o trascinati via per diventare vittime sanguinarie, e l'energia oscura sta diventando sempre più forte.";
                    case LanguageKey.Russian:
                        return "Тех, кто противостоит им, убивают или уводят, чтобы принести в кровавую жертву, и тёмная энергия становится всё сильнее и сильнее.";
                }
                break;

            case 2:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "우리는 마지막 요충지인 비밀의 요새에서 어둠의 세력과 최후의 전투를 준비하고 있다";
                    case LanguageKey.English:
                        return "We are preparing for the final battle with the forces of darkness at the last stronghold, the secret fortress.";
                    case LanguageKey.ChinaSimplified:
                        return "我们正准备在最后的据点秘密堡垒与黑暗势力进行最后的战斗";
                    case LanguageKey.ChinaTraditional:
                        return "我們正準備在最後的據點秘密堡壘與黑暗勢力\u200B\u200B進行最後的戰鬥";
                    case LanguageKey.Deutsch:
                        return "Wir bereiten uns auf den letzten Kampf mit den Mächten der Dunkelheit in der letzten Festung, der geheimen Festung, vor.";
                    case LanguageKey.Japanese:
                        return "私たちは最後の要衝地である秘密の要塞で闇の勢力と最後の戦闘を準備している";
                    case LanguageKey.Espanol:
                        return "Nos estamos preparando para la batalla final con las fuerzas de la oscuridad en la última fortaleza, la fortaleza secreta";
                    case LanguageKey.Francais:
                        return "Nous nous préparons pour la bataille finale avec les forces des ténèbres au dernier bastion, la forteresse secrète.";
                    case LanguageKey.Italiano:
                        return "Ci stiamo preparando per la battaglia finale con le forze dell'oscurità nell'ultima roccaforte, la fortezza segreta.";
                    case LanguageKey.Russian:
                        return "Мы готовимся к последней битве с силами тьмы в последнем оплоте — тайной крепости.";
                }
                break;
        }

        // Shared fallback for every index other than 0, 1 or 2 and for a valid index whose inner
        // switch found no matching language. Both cases give the same empty string, so a caller
        // cannot tell them apart from the result alone.
        return "";
    }

    /// <summary>
    /// Returns the title of quest 0 to 21 in the current language, using the same two-level switch
    /// as Intro: index first, then language, with a direct return from each inner case.
    /// QuestHead(7) with LanguageKey.English gives "Welcome to the jungle", and QuestHead(22) gives
    /// an empty string. QuestDetail accepts the same 0 to 21 range, so one index value can be
    /// passed to both methods to obtain a title and an objective line.
    /// </summary>
    public static string QuestHead(int index)
    {
        // No clamping or validation is done; a negative index or one above 21 matches no label and
        // ends at the empty return after the switch.
        switch (index)
        {
            // Index 0 is the title "The Growing Shadow" in English; each of the ten language cases
            // below returns its own translation of that title.
            case 0:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "커지는 그림자";
                    case LanguageKey.English:
                        return "The Growing Shadow";
                    case LanguageKey.ChinaSimplified:
                        return "成长的影子";
                    case LanguageKey.ChinaTraditional:
                        return "成長的影子";
                    case LanguageKey.Deutsch:
                        return "Der wachsende Schatten";
                    case LanguageKey.Japanese:
                        return "成長する影";
                    case LanguageKey.Espanol:
                        return "La sombra creciente";
                    case LanguageKey.Francais:
                        return "L'ombre grandissante";
                    case LanguageKey.Italiano:
                        return "L'ombra crescente";
                    case LanguageKey.Russian:
                        return "Растущая тень";
                }
                // As in every index below, this break is reached only when the inner switch found
                // no matching language. It leaves the outer switch so the call ends at the empty
                // return, instead of failing to compile as a fall-through into the next case.
                break;

            // Index 1 is "Infested". The simplified and traditional Chinese entries hold the same
            // characters here, but each still needs its own case, because each key is matched on
            // its own and a missing one would return empty.
            case 1:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "감염";
                    case LanguageKey.English:
                        return "Infested";
                    case LanguageKey.ChinaSimplified:
                        return "感染";
                    case LanguageKey.ChinaTraditional:
                        return "感染";
                    case LanguageKey.Deutsch:
                        return "Befallen";
                    case LanguageKey.Japanese:
                        return "感染した";
                    case LanguageKey.Espanol:
                        return "Infestado";
                    case LanguageKey.Francais:
                        return "Infesté";
                    case LanguageKey.Italiano:
                        return "Infestato";
                    case LanguageKey.Russian:
                        return "Заражение";
                }
                break;

            // Index 2 is "Antiquity"; the two Chinese keys again return identical text, each under
            // its own label.
            case 2:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고대 유물";
                    case LanguageKey.English:
                        return "Antiquity";
                    case LanguageKey.ChinaSimplified:
                        return "古物";
                    case LanguageKey.ChinaTraditional:
                        return "古物";
                    case LanguageKey.Deutsch:
                        return "Antike";
                    case LanguageKey.Japanese:
                        return "古代";
                    case LanguageKey.Espanol:
                        return "Antigüedad";
                    case LanguageKey.Francais:
                        return "Antiquité";
                    case LanguageKey.Italiano:
                        return "Antichità";
                    case LanguageKey.Russian:
                        return "Древность";
                }
                break;

            // Index 3 is "Swarm". QuestHead(3) with LanguageKey.Deutsch returns "Schwarm", and
            // with either Chinese key it returns the same two characters.
            case 3:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "군단";
                    case LanguageKey.English:
                        return "Swarm";
                    case LanguageKey.ChinaSimplified:
                        return "一群";
                    case LanguageKey.ChinaTraditional:
                        return "一群";
                    case LanguageKey.Deutsch:
                        return "Schwarm";
                    case LanguageKey.Japanese:
                        return "群れ";
                    case LanguageKey.Espanol:
                        return "Enjambre";
                    case LanguageKey.Francais:
                        return "essaim";
                    case LanguageKey.Italiano:
                        return "sciame";
                    case LanguageKey.Russian:
                        return "Рой";
                }
                break;

            // Index 4 is "Securing a Foothold"; here the simplified and traditional Chinese
            // strings differ, so the two keys cannot be merged.
            case 4:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "거점 확보";
                    case LanguageKey.English:
                        return "Securing a Foothold";
                    case LanguageKey.ChinaSimplified:
                        return "确保立足点";
                    case LanguageKey.ChinaTraditional:
                        return "確保立足點";
                    case LanguageKey.Deutsch:
                        return "Einen Halt sichern";
                    case LanguageKey.Japanese:
                        return "足場の確保";
                    case LanguageKey.Espanol:
                        return "Asegurar un punto de apoyo";
                    case LanguageKey.Francais:
                        return "Sécuriser un pied";
                    case LanguageKey.Italiano:
                        return "Assicurare un punto d'appoggio";
                    case LanguageKey.Russian:
                        return "Захват плацдарма";
                }
                break;

            // Index 5 is the magic tower title; both Chinese keys return 魔法塔, while Japanese
            // spells the name in katakana.
            case 5:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "마법 타워";
                    case LanguageKey.English:
                        return "Magic Tower ";
                    case LanguageKey.ChinaSimplified:
                        return "魔法塔";
                    case LanguageKey.ChinaTraditional:
                        return "魔法塔";
                    case LanguageKey.Deutsch:
                        return "Zauberturm";
                    case LanguageKey.Japanese:
                        return "マジックタワー";
                    case LanguageKey.Espanol:
                        return "Torre mágica";
                    case LanguageKey.Francais:
                        return "Tour magique";
                    case LanguageKey.Italiano:
                        return "Torre Magica";
                    case LanguageKey.Russian:
                        return "Магическая башня";
                }
                break;

            // Index 6 is "Domination". English and French share the same spelling, yet each sits
            // under its own key, since the switch has no grouping of labels.
            case 6:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "장악";
                    case LanguageKey.English:
                        return "Domination";
                    case LanguageKey.ChinaSimplified:
                        return "统治";
                    case LanguageKey.ChinaTraditional:
                        return "統治";
                    case LanguageKey.Deutsch:
                        return "Herrschaft";
                    case LanguageKey.Japanese:
                        return "支配";
                    case LanguageKey.Espanol:
                        return "Dominación";
                    case LanguageKey.Francais:
                        return "Domination";
                    case LanguageKey.Italiano:
                        return "Dominazione";
                    case LanguageKey.Russian:
                        return "Господство";
                }
                break;

            // Index 7 is "Welcome to the jungle"; the Korean entry is a different phrase of its
            // own rather than a word-for-word match.
            case 7:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "정글의 법칙";
                    case LanguageKey.English:
                        return "Welcome to the jungle";
                    case LanguageKey.ChinaSimplified:
                        return "欢迎来到丛林";
                    case LanguageKey.ChinaTraditional:
                        return "歡迎來到叢林";
                    case LanguageKey.Deutsch:
                        return "Willkommen im Dschungel";
                    case LanguageKey.Japanese:
                        return "ジャングルにようこそ";
                    case LanguageKey.Espanol:
                        return "Bienvenido a la selva";
                    case LanguageKey.Francais:
                        return "Bienvenue dans la jungle";
                    case LanguageKey.Italiano:
                        return "Benvenuto nella giungla";
                    case LanguageKey.Russian:
                        return "Добро пожаловать в джунгли";
                }
                break;

            // Index 8 is "Supreme". Three keys, both Chinese and Japanese, return the same two
            // characters 最高, each through its own case.
            case 8:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "약육강식";
                    case LanguageKey.English:
                        return "Supreme";
                    case LanguageKey.ChinaSimplified:
                        return "最高";
                    case LanguageKey.ChinaTraditional:
                        return "最高";
                    case LanguageKey.Deutsch:
                        return "Höchste";
                    case LanguageKey.Japanese:
                        return "最高";
                    case LanguageKey.Espanol:
                        return "Supremo";
                    case LanguageKey.Francais:
                        return "Suprême";
                    case LanguageKey.Italiano:
                        return "Supremo";
                    case LanguageKey.Russian:
                        return "Превосходство";
                }
                break;

            // Index 9 is "Belly of the Beast"; QuestHead(9) with LanguageKey.Francais returns "Le
            // ventre de la bête".
            case 9:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "야수의 소굴로";
                    case LanguageKey.English:
                        return "Belly of the Beast";
                    case LanguageKey.ChinaSimplified:
                        return "野兽的肚皮";
                    case LanguageKey.ChinaTraditional:
                        return "野獸的肚皮";
                    case LanguageKey.Deutsch:
                        return "Bauch der Bestie";
                    case LanguageKey.Japanese:
                        return "獣の腹";
                    case LanguageKey.Espanol:
                        return "Vientre de la bestia";
                    case LanguageKey.Francais:
                        return "Le ventre de la bête";
                    case LanguageKey.Italiano:
                        return "Pancia della Bestia";
                    case LanguageKey.Russian:
                        return "Чрево зверя";
                }
                break;

            // Index 10 is "Reanimated Corpse"; the Spanish entry begins in lower case, and the
            // method returns it unchanged.
            case 10:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "되살아난 시체";
                    case LanguageKey.English:
                        return "Reanimated Corpse";
                    case LanguageKey.ChinaSimplified:
                        return "复活的尸体";
                    case LanguageKey.ChinaTraditional:
                        return "復活的屍體";
                    case LanguageKey.Deutsch:
                        return "Wiederbelebte Leiche";
                    case LanguageKey.Japanese:
                        return "僵屍";
                    case LanguageKey.Espanol:
                        return "cadáver reanimado";
                    case LanguageKey.Francais:
                        return "Cadavre réanimé";
                    case LanguageKey.Italiano:
                        return "Cadavere rianimato";
                    case LanguageKey.Russian:
                        return "Оживший труп";
                }
                break;

            // Index 11 is "Into the Dark"; the Japanese entry is a katakana rendering of the
            // English phrase.
            case 11:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "암흑 속으로";
                    case LanguageKey.English:
                        return "Into the Dark";
                    case LanguageKey.ChinaSimplified:
                        return "走向黑暗";
                    case LanguageKey.ChinaTraditional:
                        return "走向黑暗";
                    case LanguageKey.Deutsch:
                        return "In die Dunkelheit";
                    case LanguageKey.Japanese:
                        return "イントゥ・ザ・ダーク";
                    case LanguageKey.Espanol:
                        return "En la oscuridad";
                    case LanguageKey.Francais:
                        return "Dans le noir";
                    case LanguageKey.Italiano:
                        return "Nell'oscurità";
                    case LanguageKey.Russian:
                        return "Во тьму";
                }
                break;

            // Index 12 is "The Host"; QuestHead(12) with LanguageKey.Deutsch returns "Der Wirt".
            case 12:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "숙주";
                    case LanguageKey.English:
                        return "The Host";
                    case LanguageKey.ChinaSimplified:
                        return "主人";
                    case LanguageKey.ChinaTraditional:
                        return "主人";
                    case LanguageKey.Deutsch:
                        return "Der Wirt";
                    case LanguageKey.Japanese:
                        return "ザ・ホスト";
                    case LanguageKey.Espanol:
                        return "El Anfitrión";
                    case LanguageKey.Francais:
                        return "L'hôte";
                    case LanguageKey.Italiano:
                        return "Il padrone di casa";
                    case LanguageKey.Russian:
                        return "Носитель";
                }
                break;

            // Index 13 is "Dark Whispers"; with LanguageKey.Espanol the result is "Susurros
            // oscuros".
            case 13:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "어둠의 속삭임";
                    case LanguageKey.English:
                        return "Dark Whispers";
                    case LanguageKey.ChinaSimplified:
                        return "黑暗低语";
                    case LanguageKey.ChinaTraditional:
                        return "黑暗低語";
                    case LanguageKey.Deutsch:
                        return "Dunkles Flüstern";
                    case LanguageKey.Japanese:
                        return "ダークウィスパー";
                    case LanguageKey.Espanol:
                        return "Susurros oscuros";
                    case LanguageKey.Francais:
                        return "Murmures sombres";
                    case LanguageKey.Italiano:
                        return "Sussurri oscuri";
                    case LanguageKey.Russian:
                        return "Тёмный шёпот";
                }
                break;

            // Index 14 is "Footsteps of Destruction"; the simplified and traditional Chinese
            // strings differ in one character form, so both cases are needed.
            case 14:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "파괴의 발자취";
                    case LanguageKey.English:
                        return "Footsteps of Destruction";
                    case LanguageKey.ChinaSimplified:
                        return "毁灭的脚步";
                    case LanguageKey.ChinaTraditional:
                        return "毀滅的腳步";
                    case LanguageKey.Deutsch:
                        return "Spuren der Zerstörung";
                    case LanguageKey.Japanese:
                        return "破壊の足音";
                    case LanguageKey.Espanol:
                        return "Pasos de destrucción";
                    case LanguageKey.Francais:
                        return "Les pas de la destruction";
                    case LanguageKey.Italiano:
                        return "Orme di distruzione";
                    case LanguageKey.Russian:
                        return "Шаги разрушения";
                }
                break;

            // Index 15 is "Deadly Poison"; QuestHead(15) with LanguageKey.Italiano returns "Veleno
            // mortale".
            case 15:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "맹독";
                    case LanguageKey.English:
                        return "Deadly Poison";
                    case LanguageKey.ChinaSimplified:
                        return "致命毒药";
                    case LanguageKey.ChinaTraditional:
                        return "致命毒藥";
                    case LanguageKey.Deutsch:
                        return "Tödliches Gift";
                    case LanguageKey.Japanese:
                        return "猛毒";
                    case LanguageKey.Espanol:
                        return "Veneno mortal";
                    case LanguageKey.Francais:
                        return "Poison mortel";
                    case LanguageKey.Italiano:
                        return "Veleno mortale";
                    case LanguageKey.Russian:
                        return "Смертельный яд";
                }
                break;

            // Index 16 is "Lonely Hunter"; with LanguageKey.Russian the result is "Одинокий
            // охотник".
            case 16:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "외로운 사냥꾼";
                    case LanguageKey.English:
                        return "Lonely Hunter";
                    case LanguageKey.ChinaSimplified:
                        return "孤独的猎人";
                    case LanguageKey.ChinaTraditional:
                        return "孤獨的獵手";
                    case LanguageKey.Deutsch:
                        return "Einsamer Jäger";
                    case LanguageKey.Japanese:
                        return "孤独なハンター";
                    case LanguageKey.Espanol:
                        return "Cazador solitario";
                    case LanguageKey.Francais:
                        return "Chasseur solitaire";
                    case LanguageKey.Italiano:
                        return "Cacciatore solitario";
                    case LanguageKey.Russian:
                        return "Одинокий охотник";
                }
                break;

            // Index 17 is "The Threat of Underground"; the Russian entry is "Подземная угроза".
            case 17:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "땅속의 위협";
                    case LanguageKey.English:
                        return "The Threat of Underground";
                    case LanguageKey.ChinaSimplified:
                        return "地下的威胁";
                    case LanguageKey.ChinaTraditional:
                        return "地下的威脅";
                    case LanguageKey.Deutsch:
                        return "Die Bedrohung durch den Untergrund";
                    case LanguageKey.Japanese:
                        return "地下の脅威";
                    case LanguageKey.Espanol:
                        return "La amenaza del subsuelo";
                    case LanguageKey.Francais:
                        return "La menace du métro";
                    case LanguageKey.Italiano:
                        return "La minaccia della metropolitana";
                    case LanguageKey.Russian:
                        return "Подземная угроза";
                }
                break;

            // Index 18 is "Gates of Hell"; QuestHead(18) with LanguageKey.Francais returns "Portes
            // de l'enfer".
            case 18:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "철옹성";
                    case LanguageKey.English:
                        return "Gates of Hell";
                    case LanguageKey.ChinaSimplified:
                        return "地狱之门";
                    case LanguageKey.ChinaTraditional:
                        return "地獄之門";
                    case LanguageKey.Deutsch:
                        return "Höllentore";
                    case LanguageKey.Japanese:
                        return "地獄の門";
                    case LanguageKey.Espanol:
                        return "Puertas del infierno";
                    case LanguageKey.Francais:
                        return "Portes de l'enfer";
                    case LanguageKey.Italiano:
                        return "Porte dell'Inferno";
                    case LanguageKey.Russian:
                        return "Врата ада";
                }
                break;

            // Index 19 is "Recapture"; with LanguageKey.Japanese the result is 奪還.
            case 19:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "수복";
                    case LanguageKey.English:
                        return "Recapture";
                    case LanguageKey.ChinaSimplified:
                        return "夺回";
                    case LanguageKey.ChinaTraditional:
                        return "奪回";
                    case LanguageKey.Deutsch:
                        return "Zurückerobern";
                    case LanguageKey.Japanese:
                        return "奪還";
                    case LanguageKey.Espanol:
                        return "Reconquista";
                    case LanguageKey.Francais:
                        return "Reprise";
                    case LanguageKey.Italiano:
                        return "Riconquista";
                    case LanguageKey.Russian:
                        return "Отвоевание";
                }
                break;

            // Index 20 is "Dark Dungeon"; both Chinese keys return 黑暗地牢 through separate cases.
            case 20:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "암흑 던전";
                    case LanguageKey.English:
                        return "Dark Dungeon";
                    case LanguageKey.ChinaSimplified:
                        return "黑暗地牢";
                    case LanguageKey.ChinaTraditional:
                        return "黑暗地牢";
                    case LanguageKey.Deutsch:
                        return "Dunkler Dungeon";
                    case LanguageKey.Japanese:
                        return "ダークダンジョン";
                    case LanguageKey.Espanol:
                        return "mazmorra oscura";
                    case LanguageKey.Francais:
                        return "Donjon sombre";
                    case LanguageKey.Italiano:
                        return "Sotterraneo oscuro";
                    case LanguageKey.Russian:
                        return "Тёмное подземелье";
                }
                break;

            // Index 21 is the highest title index, "Final Battle". QuestHead(21) with
            // LanguageKey.Russian returns "Последняя битва", and QuestHead(22) finds no case and
            // returns empty.
            case 21:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "최후의 전투";
                    case LanguageKey.English:
                        return "Final Battle";
                    case LanguageKey.ChinaSimplified:
                        return "最后一战";
                    case LanguageKey.ChinaTraditional:
                        return "最後一戰";
                    case LanguageKey.Deutsch:
                        return "Endkampf";
                    case LanguageKey.Japanese:
                        return "最終決戦";
                    case LanguageKey.Espanol:
                        return "Batalla final";
                    case LanguageKey.Francais:
                        return "Bataille finale";
                    case LanguageKey.Italiano:
                        return "Battaglia finale";
                    case LanguageKey.Russian:
                        return "Последняя битва";
                }
                break;
        }
        // Fallback for any index outside 0 to 21, and for a language missing from the inner switch
        // of a valid index; both give an empty title.
        return "";
    }


    /// <summary>
    /// Returns the objective line for quest 0 to 21 in the current language, through the same
    /// index-then-language switch used by QuestHead. Every English entry is a short "Kill the ..."
    /// instruction naming the target. QuestDetail(9) with LanguageKey.Espanol returns "Matar al
    /// minotauro", and an index of 22 or a negative index returns an empty string.
    /// </summary>
    public static string QuestDetail(int index)
    {
        // The index goes straight into the switch without a range check; values with no label
        // reach the empty return at the end of the method.
        switch (index)
        {
            // Index 0 asks the player to kill the kobolds; QuestDetail(0) with LanguageKey.Deutsch
            // returns "Töte die Kobolde".
            case 0:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "코볼트들을 처치";
                    case LanguageKey.English:
                        return "Kill the kobolds";
                    case LanguageKey.ChinaSimplified:
                        return "杀死狗头人";
                    case LanguageKey.ChinaTraditional:
                        return "殺死狗頭人";
                    case LanguageKey.Deutsch:
                        return "Töte die Kobolde";
                    case LanguageKey.Japanese:
                        return "コボルドを倒す";
                    case LanguageKey.Espanol:
                        return "Matar a los kobolds";
                    case LanguageKey.Francais:
                        return "Tuez les kobolds";
                    case LanguageKey.Italiano:
                        return "Uccidi i coboldi";
                    case LanguageKey.Russian:
                        return "Убейте кобольдов";
                }
                // Taken only when the language has no case inside this index; it leaves the outer
                // switch so the call ends at the empty return, and the same holds for every break
                // that follows.
                break;

            // Index 1 is a single named target, the Giant Wolf; with LanguageKey.Francais the
            // result is "Tuez le loup géant".
            case 1:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "거대한 늑대를 죽여라";
                    case LanguageKey.English:
                        return "Kill the Giant Wolf";
                    case LanguageKey.ChinaSimplified:
                        return "杀死巨狼";
                    case LanguageKey.ChinaTraditional:
                        return "殺死巨狼";
                    case LanguageKey.Deutsch:
                        return "Töte den Riesenwolf";
                    case LanguageKey.Japanese:
                        return "巨大なオオカミを倒す";
                    case LanguageKey.Espanol:
                        return "Mata al lobo gigante";
                    case LanguageKey.Francais:
                        return "Tuez le loup géant";
                    case LanguageKey.Italiano:
                        return "Uccidi il lupo gigante";
                    case LanguageKey.Russian:
                        return "Убейте гигантского волка";
                }
                break;

            // Index 2 targets the orcs; the Spanish, French and Italian entries start in lower
            // case and are returned exactly as written.
            case 2:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "오크들을 처치";
                    case LanguageKey.English:
                        return "Kill the orcs";
                    case LanguageKey.ChinaSimplified:
                        return "杀死兽人";
                    case LanguageKey.ChinaTraditional:
                        return "殺死獸人";
                    case LanguageKey.Deutsch:
                        return "Töte die Orks";
                    case LanguageKey.Japanese:
                        return "オークを殺す";
                    case LanguageKey.Espanol:
                        return "matar a los orcos";
                    case LanguageKey.Francais:
                        return "tuer les orcs";
                    case LanguageKey.Italiano:
                        return "uccidere gli orchi";
                    case LanguageKey.Russian:
                        return "Убейте орков";
                }
                break;

            // Index 3 targets the Lizardman Knight; QuestDetail(3) with LanguageKey.Russian
            // returns "Убейте рыцаря-ящера".
            case 3:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "리자드맨 나이트을 처치";
                    case LanguageKey.English:
                        return "Kill the Lizardman Knight";
                    case LanguageKey.ChinaSimplified:
                        return "杀死蜥蜴人骑士";
                    case LanguageKey.ChinaTraditional:
                        return "殺死蜥蜴人騎士";
                    case LanguageKey.Deutsch:
                        return "Töte den Echsenmann-Ritter";
                    case LanguageKey.Japanese:
                        return "リザードマンナイトを倒す";
                    case LanguageKey.Espanol:
                        return "Mata al caballero Lizardman";
                    case LanguageKey.Francais:
                        return "Tuez le chevalier homme-lézard";
                    case LanguageKey.Italiano:
                        return "Uccidi il Cavaliere Uomo Lucertola";
                    case LanguageKey.Russian:
                        return "Убейте рыцаря-ящера";
                }
                break;

            // Index 4 targets the Crocodile Warriors; with LanguageKey.Italiano the result is
            // "Uccidi i Guerrieri Coccodrillo".
            case 4:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "크로커다일 전사들을 처치";
                    case LanguageKey.English:
                        return "Kill the Crocodile Warriors";
                    case LanguageKey.ChinaSimplified:
                        return "杀死鳄鱼战士";
                    case LanguageKey.ChinaTraditional:
                        return "殺死鱷魚戰士";
                    case LanguageKey.Deutsch:
                        return "Töte die Krokodilkrieger";
                    case LanguageKey.Japanese:
                        return "クロコダイル戦士を倒す";
                    case LanguageKey.Espanol:
                        return "Mata a los guerreros cocodrilo";
                    case LanguageKey.Francais:
                        return "Tuez les guerriers crocodiles";
                    case LanguageKey.Italiano:
                        return "Uccidi i Guerrieri Coccodrillo";
                    case LanguageKey.Russian:
                        return "Убейте воинов-крокодилов";
                }
                break;

            // Index 5 targets the toad warriors; the Spanish entry ends with a full stop while
            // most others do not, and the text is returned unchanged.
            case 5:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "두꺼비 전사들을 처치";
                    case LanguageKey.English:
                        return "Kill the toad warriors";
                    case LanguageKey.ChinaSimplified:
                        return "杀死蟾蜍战士";
                    case LanguageKey.ChinaTraditional:
                        return "殺死蟾蜍戰士";
                    case LanguageKey.Deutsch:
                        return "Töte die Krötenkrieger";
                    case LanguageKey.Japanese:
                        return "ヒキガエルの戦士を倒す";
                    case LanguageKey.Espanol:
                        return "Mata a los guerreros sapos.";
                    case LanguageKey.Francais:
                        return "Tuez les guerriers crapauds";
                    case LanguageKey.Italiano:
                        return "Uccidi i guerrieri rospo";
                    case LanguageKey.Russian:
                        return "Убейте воинов-жаб";
                }
                break;

            // Index 6 targets the Gorgon; QuestDetail(6) with LanguageKey.Japanese returns
            // ゴルゴンを倒す.
            case 6:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고르곤을 처치";
                    case LanguageKey.English:
                        return "Kill the Gorgon";
                    case LanguageKey.ChinaSimplified:
                        return "杀死戈耳工";
                    case LanguageKey.ChinaTraditional:
                        return "殺死戈耳工";
                    case LanguageKey.Deutsch:
                        return "Töte die Gorgone";
                    case LanguageKey.Japanese:
                        return "ゴルゴンを倒す";
                    case LanguageKey.Espanol:
                        return "Mata a la Gorgona";
                    case LanguageKey.Francais:
                        return "Tuez la Gorgone";
                    case LanguageKey.Italiano:
                        return "Uccidi la Gorgone";
                    case LanguageKey.Russian:
                        return "Убейте Горгону";
                }
                break;

            // Index 7 targets the rhino warriors; with LanguageKey.Deutsch the result is "Töte die
            // Nashornkrieger".
            case 7:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "코뿔소 전사들을 처치";
                    case LanguageKey.English:
                        return "Kill the rhino warriors";
                    case LanguageKey.ChinaSimplified:
                        return "杀死犀牛战士";
                    case LanguageKey.ChinaTraditional:
                        return "殺死犀牛戰士";
                    case LanguageKey.Deutsch:
                        return "Töte die Nashornkrieger";
                    case LanguageKey.Japanese:
                        return "サイの戦士を倒す";
                    case LanguageKey.Espanol:
                        return "Mata a los guerreros rinoceronte";
                    case LanguageKey.Francais:
                        return "Tuez les guerriers rhinocéros";
                    case LanguageKey.Italiano:
                        return "Uccidi i guerrieri rinoceronte";
                    case LanguageKey.Russian:
                        return "Убейте воинов-носорогов";
                }
                break;

            // Index 8 targets the spider warriors; QuestDetail(8) with LanguageKey.Francais
            // returns "Tuez les guerriers araignées".
            case 8:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "거미 전사들을 처치";
                    case LanguageKey.English:
                        return "Kill the spider warriors";
                    case LanguageKey.ChinaSimplified:
                        return "杀死蜘蛛战士";
                    case LanguageKey.ChinaTraditional:
                        return "殺死蜘蛛戰士";
                    case LanguageKey.Deutsch:
                        return "Töte die Spinnenkrieger";
                    case LanguageKey.Japanese:
                        return "スパイダー戦士を倒す";
                    case LanguageKey.Espanol:
                        return "Mata a los guerreros araña.";
                    case LanguageKey.Francais:
                        return "Tuez les guerriers araignées";
                    case LanguageKey.Italiano:
                        return "Uccidi i guerrieri ragno";
                    case LanguageKey.Russian:
                        return "Убейте воинов-пауков";
                }
                break;

            // Index 9 targets the Minotaur; QuestDetail(9) with LanguageKey.English returns "Kill
            // the Minotaur".
            case 9:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "미노타우로스를 처치";
                    case LanguageKey.English:
                        return "Kill the Minotaur";
                    case LanguageKey.ChinaSimplified:
                        return "杀死牛头怪";
                    case LanguageKey.ChinaTraditional:
                        return "殺死牛頭怪";
                    case LanguageKey.Deutsch:
                        return "Töte den Minotaurus";
                    case LanguageKey.Japanese:
                        return "ミノタウロスを倒す";
                    case LanguageKey.Espanol:
                        return "Matar al minotauro";
                    case LanguageKey.Francais:
                        return "Tuez le Minotaure";
                    case LanguageKey.Italiano:
                        return "Uccidi il Minotauro";
                    case LanguageKey.Russian:
                        return "Убейте Минотавра";
                }
                break;

            // Index 10 targets the gargoyles; with LanguageKey.Espanol the result is "Mata a las
            // gárgolas".
            case 10:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "가고일들을 처치";
                    case LanguageKey.English:
                        return "Kill the gargoyles";
                    case LanguageKey.ChinaSimplified:
                        return "杀死石像鬼";
                    case LanguageKey.ChinaTraditional:
                        return "殺死石像鬼";
                    case LanguageKey.Deutsch:
                        return "Töte die Wasserspeier";
                    case LanguageKey.Japanese:
                        return "ガーゴイルを倒す";
                    case LanguageKey.Espanol:
                        return "Mata a las gárgolas";
                    case LanguageKey.Francais:
                        return "Tuez les gargouilles";
                    case LanguageKey.Italiano:
                        return "Uccidi i gargoyle";
                    case LanguageKey.Russian:
                        return "Убейте горгулий";
                }
                break;

            // Index 11 targets the Undertakers; with LanguageKey.Russian the result is "Убейте
            // гробовщиков".
            case 11:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "언더테이커들을 처치";
                    case LanguageKey.English:
                        return "Kill the Undertakers";
                    case LanguageKey.ChinaSimplified:
                        return "杀死承办者";
                    case LanguageKey.ChinaTraditional:
                        return "殺死承辦者";
                    case LanguageKey.Deutsch:
                        return "Töte die Bestatter";
                    case LanguageKey.Japanese:
                        return "アンダーテイカーを殺す";
                    case LanguageKey.Espanol:
                        return "Mata a los enterradores";
                    case LanguageKey.Francais:
                        return "Tuez les croque-morts";
                    case LanguageKey.Italiano:
                        return "Uccidi gli Undertaker";
                    case LanguageKey.Russian:
                        return "Убейте гробовщиков";
                }
                break;

            // Index 12 targets the Corrupted Warlord; QuestDetail(12) with LanguageKey.Italiano
            // returns "Uccidi il signore della guerra corrotto".
            case 12:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "타락한 워로드 처치";
                    case LanguageKey.English:
                        return "Kill the Corrupted Warlord";
                    case LanguageKey.ChinaSimplified:
                        return "杀死堕落的军阀";
                    case LanguageKey.ChinaTraditional:
                        return "殺死墮落的軍閥";
                    case LanguageKey.Deutsch:
                        return "Töte den verderbten Kriegsherrn";
                    case LanguageKey.Japanese:
                        return "堕落した将軍を倒す";
                    case LanguageKey.Espanol:
                        return "Mata al señor de la guerra corrupto";
                    case LanguageKey.Francais:
                        return "Tuez le seigneur de guerre corrompu";
                    case LanguageKey.Italiano:
                        return "Uccidi il signore della guerra corrotto";
                    case LanguageKey.Russian:
                        return "Убейте осквернённого военачальника";
                }
                break;

            // Index 13 targets the cannibal plants; the simplified and traditional Chinese strings
            // are identical here but remain separate cases.
            case 13:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "포르기네이들을 처치";
                    case LanguageKey.English:
                        return "Kill the cannibal plants";
                    case LanguageKey.ChinaSimplified:
                        return "杀死食人植物";
                    case LanguageKey.ChinaTraditional:
                        return "殺死食人植物";
                    case LanguageKey.Deutsch:
                        return "Töte die Kannibalenpflanzen";
                    case LanguageKey.Japanese:
                        return "人食い植物を殺す";
                    case LanguageKey.Espanol:
                        return "Mata a las plantas caníbales.";
                    case LanguageKey.Francais:
                        return "Tuez les plantes cannibales";
                    case LanguageKey.Italiano:
                        return "Uccidi le piante cannibali";
                    case LanguageKey.Russian:
                        return "Убейте растения-людоеды";
                }
                break;

            // Index 14 targets the cockatrice; QuestDetail(14) with LanguageKey.Japanese returns
            // コカトリスを倒す.
            case 14:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "코카트리스들을 처치";
                    case LanguageKey.English:
                        return "Kill the cockatrice";
                    case LanguageKey.ChinaSimplified:
                        return "杀死鸡蛇";
                    case LanguageKey.ChinaTraditional:
                        return "殺死雞蛇";
                    case LanguageKey.Deutsch:
                        return "Töte den Nymphensittich";
                    case LanguageKey.Japanese:
                        return "コカトリスを倒す";
                    case LanguageKey.Espanol:
                        return "Matar al cockatrice";
                    case LanguageKey.Francais:
                        return "Tuez le cocatrix";
                    case LanguageKey.Italiano:
                        return "Uccidi la cockatrice";
                    case LanguageKey.Russian:
                        return "Убейте кокатрикса";
                }
                break;

            // Index 15 targets the Hydra; with LanguageKey.Francais the result is "Tuez l'hydre".
            case 15:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "히드라를 처치";
                    case LanguageKey.English:
                        return "Kill the Hydra";
                    case LanguageKey.ChinaSimplified:
                        return "杀死九头蛇";
                    case LanguageKey.ChinaTraditional:
                        return "殺死九頭蛇";
                    case LanguageKey.Deutsch:
                        return "Töte die Hydra";
                    case LanguageKey.Japanese:
                        return "ヒドラを倒す";
                    case LanguageKey.Espanol:
                        return "Mata a la Hidra";
                    case LanguageKey.Francais:
                        return "Tuez l'hydre";
                    case LanguageKey.Italiano:
                        return "Uccidi l'Idra";
                    case LanguageKey.Russian:
                        return "Убейте Гидру";
                }
                break;

            // Index 16 targets the Cyclops; QuestDetail(16) with LanguageKey.Deutsch returns "Töte
            // den Zyklopen".
            case 16:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "사이클롭스들을 처치";
                    case LanguageKey.English:
                        return "Kill the Cyclops";
                    case LanguageKey.ChinaSimplified:
                        return "杀死独眼巨人";
                    case LanguageKey.ChinaTraditional:
                        return "殺死獨眼巨人";
                    case LanguageKey.Deutsch:
                        return "Töte den Zyklopen";
                    case LanguageKey.Japanese:
                        return "サイクロプスを倒す";
                    case LanguageKey.Espanol:
                        return "Mata al cíclope";
                    case LanguageKey.Francais:
                        return "Tuez le Cyclope";
                    case LanguageKey.Italiano:
                        return "Uccidi i Ciclopi";
                    case LanguageKey.Russian:
                        return "Убейте Циклопа";
                }
                break;

            // Index 17 targets the Basilisks; both Chinese keys return 杀死蛇怪 and 殺死蛇怪 respectively,
            // differing in the first character form.
            case 17:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "바실리스크들을 처치";
                    case LanguageKey.English:
                        return "Kill the Basilisks";
                    case LanguageKey.ChinaSimplified:
                        return "杀死蛇怪";
                    case LanguageKey.ChinaTraditional:
                        return "殺死蛇怪";
                    case LanguageKey.Deutsch:
                        return "Töte die Basilisken";
                    case LanguageKey.Japanese:
                        return "バジリスクを倒す";
                    case LanguageKey.Espanol:
                        return "Mata a los basiliscos";
                    case LanguageKey.Francais:
                        return "Tuez les basilics";
                    case LanguageKey.Italiano:
                        return "Uccidi i basilischi";
                    case LanguageKey.Russian:
                        return "Убейте василисков";
                }
                break;

            // Index 18 targets the titan; the Spanish, French and Italian entries start in lower
            // case and are returned as written.
            case 18:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "타이탄을 처치";
                    case LanguageKey.English:
                        return "Kill the titan";
                    case LanguageKey.ChinaSimplified:
                        return "杀死泰坦";
                    case LanguageKey.ChinaTraditional:
                        return "殺死泰坦";
                    case LanguageKey.Deutsch:
                        return "Töte den Titanen";
                    case LanguageKey.Japanese:
                        return "タイタンを倒す";
                    case LanguageKey.Espanol:
                        return "matar al titán";
                    case LanguageKey.Francais:
                        return "tuer le titan";
                    case LanguageKey.Italiano:
                        return "uccidere il titano";
                    case LanguageKey.Russian:
                        return "Убейте Титана";
                }
                break;

            // Index 19 targets the Chimeras; with LanguageKey.Russian the result is "Убейте
            // химер".
            case 19:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "키메라들을 처치";
                    case LanguageKey.English:
                        return "Kill the Chimeras";
                    case LanguageKey.ChinaSimplified:
                        return "杀死奇美拉";
                    case LanguageKey.ChinaTraditional:
                        return "殺死奇美拉";
                    case LanguageKey.Deutsch:
                        return "Töte die Chimären";
                    case LanguageKey.Japanese:
                        return "キメラを倒す";
                    case LanguageKey.Espanol:
                        return "Mata a las quimeras";
                    case LanguageKey.Francais:
                        return "Tuez les Chimères";
                    case LanguageKey.Italiano:
                        return "Uccidi le Chimere";
                    case LanguageKey.Russian:
                        return "Убейте химер";
                }
                break;

            // Index 20 targets the Reapers; QuestDetail(20) with LanguageKey.Espanol returns
            // "Matar a los segadores".
            case 20:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "리퍼들을 처치";
                    case LanguageKey.English:
                        return "Kill the Reapers";
                    case LanguageKey.ChinaSimplified:
                        return "杀死收割者";
                    case LanguageKey.ChinaTraditional:
                        return "殺死收割者";
                    case LanguageKey.Deutsch:
                        return "Töte die Reaper";
                    case LanguageKey.Japanese:
                        return "リーパーを倒す";
                    case LanguageKey.Espanol:
                        return "Matar a los segadores";
                    case LanguageKey.Francais:
                        return "Tuez les faucheurs";
                    case LanguageKey.Italiano:
                        return "Uccidi i mietitori";
                    case LanguageKey.Russian:
                        return "Убейте жнецов";
                }
                break;

            // Index 21, the highest objective index, targets the demon lord; QuestDetail(21) with
            // LanguageKey.English returns "Kill the demon lord", while 22 returns empty.
            case 21:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "악마군주 처치";
                    case LanguageKey.English:
                        return "Kill the demon lord";
                    case LanguageKey.ChinaSimplified:
                        return "杀死恶魔领主";
                    case LanguageKey.ChinaTraditional:
                        return "殺死惡魔領主";
                    case LanguageKey.Deutsch:
                        return "Besiege den Dämonenlord";
                    case LanguageKey.Japanese:
                        return "魔王を殺せ";
                    case LanguageKey.Espanol:
                        return "Mata al señor demonio";
                    case LanguageKey.Francais:
                        return "Vaincre le seigneur démon";
                    case LanguageKey.Italiano:
                        return "Uccidi il signore dei demoni";
                    case LanguageKey.Russian:
                        return "Убейте повелителя демонов";
                }
                break;
        }

        // Fallback for an index outside 0 to 21 and for an unlisted language inside a valid index;
        // callers receive an empty objective line in both cases.
        return "";


    }

    public static string QuestSpeech(int index)
    {
        // As elsewhere the index is not checked; only the 64 labels from 0 to 63 produce text.
        switch (index)
        {
            case 0:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "지독한 악마 놈들 점점 수가 늘어나고 있어";
                    case LanguageKey.English:
                        return "The number of nasty demons is increasing";
                    case LanguageKey.ChinaSimplified:
                        return "讨厌的恶魔的数量在增加";
                    case LanguageKey.ChinaTraditional:
                        return "討厭的惡魔的數量在增加";
                    case LanguageKey.Deutsch:
                        return "Die Zahl der bösen Dämonen nimmt zu";
                    case LanguageKey.Japanese:
                        return "ひどい悪魔奴らはますます数が増えている";
                    case LanguageKey.Espanol:
                        return "El número de demonios desagradables está aumentando.";
                    case LanguageKey.Francais:
                        return "Le nombre de méchants démons augmente";
                    case LanguageKey.Italiano:
                        return "Il numero di cattivi demoni sta aumentando";
                    case LanguageKey.Russian:
                        return "Мерзких демонов становится всё больше";
                }
                // Reached only when the language matched none of the inner cases; it exits the
                // outer switch so the method returns the empty string at the end, the same path
                // every later break takes.
                break;

            case 1:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "일단 마을로 복귀하자 마침 저기 포털이 있군";
                    case LanguageKey.English:
                        return "Once we return to the village, there just happened to be a portal there.";
                    case LanguageKey.ChinaSimplified:
                        return "回到村子后，那里正好有一个传送门";
                    case LanguageKey.ChinaTraditional:
                        return "回到村子後，那裡正好有一個傳送門";
                    case LanguageKey.Deutsch:
                        return "Als wir ins Dorf zurückkehrten, befand sich dort zufällig ein Portal.";
                    case LanguageKey.Japanese:
                        return "村に戻ったら、やっとポータルがあります";
                    case LanguageKey.Espanol:
                        return "Una vez que regresamos al pueblo, resultó que había un portal allí.";
                    case LanguageKey.Francais:
                        return "Une fois de retour au village, il se trouve qu'il y avait un portail là-bas.";
                    case LanguageKey.Italiano:
                        return "Una volta tornati al villaggio, è capitato che ci fosse un portale lì.";
                    case LanguageKey.Russian:
                        return "Вернёмся пока в деревню. Как раз вон там есть портал.";
                }
                break;

            case 2:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "악마사냥꾼 드디어 돌아왔군  때 마침 잘 왔어";
                    case LanguageKey.English:
                        return "The demon hunter is finally back. Well done.";
                    case LanguageKey.ChinaSimplified:
                        return "恶魔猎手终于回来了。干得好";
                    case LanguageKey.ChinaTraditional:
                        return "惡魔獵手終於回來了。幹得好";
                    case LanguageKey.Deutsch:
                        return "Der Dämonenjäger ist endlich zurück. Gut gemacht.";
                    case LanguageKey.Japanese:
                        return "悪魔ハンターがついに帰ってきたとき";
                    case LanguageKey.Espanol:
                        return "El cazador de demonios por fin ha vuelto. Bien hecho.";
                    case LanguageKey.Francais:
                        return "Le chasseur de démons est enfin de retour. Bravo.";
                    case LanguageKey.Italiano:
                        return "Il cacciatore di demoni è finalmente tornato, ben fatto.";
                    case LanguageKey.Russian:
                        return "Охотник на демонов наконец вернулся. Ты как раз вовремя.";
                }
                break;

            case 3:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "다름이 아니라 마을의 우물이 오염되고 있어 마을에 물을 공급하는 바람의 초원에 어둠의 악마들 때문인 것 같아";
                    case LanguageKey.English:
                        return "It's none other than the town's well being polluted. I think it's because of the dark demons in the Windy Meadow that supplies the town with water.";
                    case LanguageKey.ChinaSimplified:
                        return "不是别人，而是小镇的水源被污染了。我认为这是因为为小镇供水的风之草甸中的黑暗恶魔。";
                    case LanguageKey.ChinaTraditional:
                        return "不是別人，而是小鎮的水源被污染了。我想是因為風之草地的黑暗惡魔給小鎮供水。";
                    case LanguageKey.Deutsch:
                        return "Das liegt an der Verschmutzung der Gesundheit der Stadt. Ich denke, das liegt an den dunklen Dämonen in der Windigen Wiese, die die Stadt mit Wasser versorgt.";
                    case LanguageKey.Japanese:
                        return "相違ではなく村の井戸が汚染されており、村に水を供給する風の草原に闇の悪魔たちのためだと思う";
                    case LanguageKey.Espanol:
                        return "No es otro que el bienestar de la ciudad está contaminado, creo que es debido a los demonios oscuros en el Windy Meadow que abastece de agua a la ciudad.";
                    case LanguageKey.Francais:
                        return "Ce n'est rien d'autre que le bien-être de la ville qui est pollué, je pense que c'est à cause des démons sombres de Windy Meadow qui alimentent la ville en eau.";
                    case LanguageKey.Italiano:
                        return "Non è altro che il benessere della città che è inquinato, penso che sia a causa dei demoni oscuri nel Wind Meadow che fornisce acqua alla città.";
                    case LanguageKey.Russian:
                        return "Дело в том, что колодец в деревне загрязняется. Думаю, виной тому тёмные демоны на Луге Ветра, откуда в деревню поступает вода.";
                }
                break;

            case 4:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "바람의 초원에서 악마들을 몰아내 더 이상 오염돼 는걸 막아야 해  급한 일이니 신속하게 처리해 주게";
                    case LanguageKey.English:
                        return "We have to drive the demons out of the Wind Meadow to prevent further contamination. It's urgent, so please do it quickly.";
                    case LanguageKey.ChinaSimplified:
                        return "要把风之草场的魔族赶出去，防止进一步的污染，事情紧急，还请抓紧时间。";
                    case LanguageKey.ChinaTraditional:
                        return "要把風之草場的魔族趕出去，防止進一步的污染，事情緊急，還請抓緊時間。";
                    case LanguageKey.Deutsch:
                        return "Wir müssen die Dämonen aus der Windwiese vertreiben, um eine weitere Kontamination zu verhindern. Es ist dringend, also tun Sie es bitte schnell.";
                    case LanguageKey.Japanese:
                        return "風の草原から悪魔たちを追い払い、もはや汚染されてしまうのを防ぎなければならず急いでいるので、すぐに処理してくれる";
                    case LanguageKey.Espanol:
                        return "Tenemos que expulsar a los demonios de Wind Meadow para evitar una mayor contaminación. Es urgente, así que hazlo rápido.";
                    case LanguageKey.Francais:
                        return "Nous devons chasser les démons du Wind Meadow pour éviter toute nouvelle contamination. C'est urgent, alors s'il vous plaît, faites-le rapidement.";
                    case LanguageKey.Italiano:
                        return "Dobbiamo scacciare i demoni da Wind Meadow per prevenire ulteriori contaminazioni, è urgente, quindi per favore fatelo in fretta.";
                    case LanguageKey.Russian:
                        return "Нужно изгнать демонов с Луга Ветра, чтобы остановить загрязнение. Дело срочное, так что, пожалуйста, поторопись.";
                }
                break;

            case 5:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이제 우물이 깨끗해졌어 정말 다행이야  아무 쪼록 신속하게 처리해 줘서 고맙네";
                    case LanguageKey.English:
                        return "Well now the well is clean thank you so much for the quick fix";
                    case LanguageKey.ChinaSimplified:
                        return "好吧，现在井很干净，非常感谢您的快速修复";
                    case LanguageKey.ChinaTraditional:
                        return "好吧，現在井很乾淨，非常感謝您的快速修復";
                    case LanguageKey.Deutsch:
                        return "Nun ist der Brunnen sauber, vielen Dank für die schnelle Lösung";
                    case LanguageKey.Japanese:
                        return "もう井戸がきれいになって本当に嬉しいです";
                    case LanguageKey.Espanol:
                        return "Bueno, ahora el pozo está limpio, muchas gracias por la solución rápida.";
                    case LanguageKey.Francais:
                        return "Eh bien maintenant le puits est propre merci beaucoup pour la solution rapide";
                    case LanguageKey.Italiano:
                        return "Bene, ora il pozzo è pulito, grazie mille per la soluzione rapida";
                    case LanguageKey.Russian:
                        return "Теперь колодец чист. Большое спасибо, что так быстро справился.";
                }
                break;

            case 6:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고르곤의 호수에 고르곤의 접근을 막기 위해 마법을 걸었지 한데 최근 그 마법이 다시 약해지고 있다더군";
                    case LanguageKey.English:
                        return "I put a spell on the Gorgon's Lake to block the Gorgon's access, but recently the magic is weakening again.";
                    case LanguageKey.ChinaSimplified:
                        return "我在戈耳工湖上施了一个咒语来阻止戈耳工进入，但最近魔法又开始减弱了";
                    case LanguageKey.ChinaTraditional:
                        return "我在戈耳工湖上施了一個咒語來阻止戈耳工進入，但最近魔法又開始減弱了";
                    case LanguageKey.Deutsch:
                        return "Ich habe den Gorgonensee verzaubert, um den Zugang der Gorgone zu blockieren, aber in letzter Zeit lässt die Magie wieder nach.";
                    case LanguageKey.Japanese:
                        return "ゴルゴンの湖へのゴルゴンの接近を防ぐために魔法をかけたが、最近その魔法が再び弱まっている";
                    case LanguageKey.Espanol:
                        return "Puse un hechizo en el lago Gorgon para bloquear el acceso de Gorgon, pero recientemente la magia se está debilitando nuevamente.";
                    case LanguageKey.Francais:
                        return "J'ai jeté un sort sur le lac de la Gorgone pour bloquer l'accès de la Gorgone, mais récemment la magie s'affaiblit à nouveau.";
                    case LanguageKey.Italiano:
                        return "Ho messo un incantesimo sul Lago della Gorgone per bloccare l'accesso della Gorgone, ma ultimamente la magia si sta indebolendo di nuovo.";
                    case LanguageKey.Russian:
                        return "Я наложил заклинание на Озеро Горгоны, чтобы не подпустить к нему Горгону, но в последнее время магия снова слабеет.";
                }
                break;

            case 7:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고대 유물에서 마법 에너지를 대량으로 획득할 수 있지만  최근 어둠의 악마들 때문에 수급이 원활하지 않네 어둠의 악마를 처치해서 고대 유물을 가져와 주게";
                    case LanguageKey.English:
                        return "You can obtain magic energy in large quantities from ancient artifacts, but the supply is not smooth due to the demons of darkness. Defeat the demons of darkness and bring back the ancient artifacts.";
                    case LanguageKey.ChinaSimplified:
                        return "你可以从远古神器中获取大量魔力，但由于黑暗恶魔的存在，供给并不顺畅，打败黑暗恶魔，夺回远古神器。";
                    case LanguageKey.ChinaTraditional:
                        return "你可以從遠古神器中獲取大量魔力，但由於黑暗惡魔的存在，供給並不順暢，打敗黑暗惡魔，奪回遠古神器。";
                    case LanguageKey.Deutsch:
                        return "Sie können magische Energie in großen Mengen aus antiken Artefakten erhalten, aber Angebot und Nachfrage sind aufgrund der dunklen Dämonen nicht gleichmäßig. Besiegen Sie die Dämonen der Dunkelheit und bringen Sie die antiken Artefakte zurück.";
                    case LanguageKey.Japanese:
                        return "古代遺物から魔法エネルギーを大量に獲得できるが、最近闇の悪魔たちのために需給がスムーズではない。";
                    case LanguageKey.Espanol:
                        return "Puedes obtener energía mágica en grandes cantidades de artefactos antiguos, pero la oferta y la demanda no son uniformes debido a los demonios oscuros. Derrota a los demonios de la oscuridad y recupera los artefactos antiguos.";
                    case LanguageKey.Francais:
                        return "Vous pouvez obtenir de l'énergie magique en grande quantité à partir d'anciens artefacts, mais l'offre et la demande ne sont pas régulières à cause des démons sombres.Vainquez les démons des ténèbres et ramenez les anciens artefacts.";
                    case LanguageKey.Italiano:
                        return "Puoi ottenere energia magica in grandi quantità da antichi artefatti, ma la fornitura non è regolare a causa dei demoni dell'oscurità. Sconfiggi i demoni dell'oscurità e riporta gli antichi artefatti.";
                    case LanguageKey.Russian:
                        return "Из древних артефактов можно получать много магической энергии, но из-за демонов тьмы поставки идут с перебоями. Победи демонов тьмы и принеси древние артефакты.";
                }
                break;

            case 8:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "벌써 끝났나? 생각보다 빠르게 끝냈군";
                    case LanguageKey.English:
                        return "Are you done already? You finished faster than I thought";
                    case LanguageKey.ChinaSimplified:
                        return "你已经完成了吗？ 你完成的比我想象的要快";
                    case LanguageKey.ChinaTraditional:
                        return "你已經完成了嗎？ 你完成的比我想像的要快";
                    case LanguageKey.Deutsch:
                        return "Bist du schon fertig? Du bist schneller fertig als ich dachte";
                    case LanguageKey.Japanese:
                        return "もう終わりましたか？ 思ったより早く終わった";
                    case LanguageKey.Espanol:
                        return "¿Ya terminaste? Terminaste más rápido de lo que pensaba.";
                    case LanguageKey.Francais:
                        return "Avez-vous déjà terminé\u00A0? Tu as fini plus vite que je ne le pensais";
                    case LanguageKey.Italiano:
                        return "Hai già finito? Hai finito prima di quanto pensassi";
                    case LanguageKey.Russian:
                        return "Уже закончил? Ты справился быстрее, чем я думал.";
                }
                break;

            case 9:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "지금 고대의 유물을 되찾기 위해서 어둠의 악마 놈들이 대규모로 쳐들어 왔다더군 힘들게 구한 고대 유물을 뺏길 수 없지 어둠의 악마들을 막아주게";
                    case LanguageKey.English:
                        return "Now, in order to retrieve the ancient artifact, the demons of darkness are attacking in a large scale.";
                    case LanguageKey.ChinaSimplified:
                        return "现在，为了夺回上古神器，黑暗魔族大举进攻。";
                    case LanguageKey.ChinaTraditional:
                        return "現在，為了奪回上古神器，黑暗魔族大舉進攻。";
                    case LanguageKey.Deutsch:
                        return "Um das antike Artefakt zurückzuholen, greifen die Dämonen der Dunkelheit nun in großem Umfang an.";
                    case LanguageKey.Japanese:
                        return "今、古代の遺物を取り戻すために、闇の悪魔奴らが大規模に攻め込んできた。";
                    case LanguageKey.Espanol:
                        return "Ahora, para recuperar el antiguo artefacto, los demonios de la oscuridad están atacando a gran escala.";
                    case LanguageKey.Francais:
                        return "Maintenant, afin de récupérer l'ancien artefact, les démons des ténèbres attaquent à grande échelle.";
                    case LanguageKey.Italiano:
                        return "Ora, per recuperare l'antico manufatto, i demoni dell'oscurità stanno attaccando su larga scala.";
                    case LanguageKey.Russian:
                        return "Теперь демоны тьмы наступают большими силами, чтобы вернуть древний артефакт.";
                }
                break;

            case 10:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "아! 이번엔 조심해야 할 거야  리자드맨 나이트가 직접 왔다고 하니 부디 몸조심하게";
                    case LanguageKey.English:
                        return "ah! You'll have to be careful this time. The Lizardman Knight said he came directly, so please take care of yourself.";
                    case LanguageKey.ChinaSimplified:
                        return "啊！ 这次可要小心点了，蜥蜴人骑士说他是直接过来的，请大家注意安全";
                    case LanguageKey.ChinaTraditional:
                        return "啊！ 這次可要小心點了，蜥蜴人騎士說他是直接過來的，請大家注意安全";
                    case LanguageKey.Deutsch:
                        return "Ah! Diesmal musst du vorsichtig sein. Der Echsenmensch-Ritter sagte, er sei direkt gekommen, also pass bitte auf dich auf.";
                    case LanguageKey.Japanese:
                        return "ああ！ 今回は気をつけなければならないよ";
                    case LanguageKey.Espanol:
                        return "¡ah! Tendrás que tener cuidado esta vez. El Caballero Hombre Lagarto dijo que vino directamente, así que por favor cuídate.";
                    case LanguageKey.Francais:
                        // Another no-break space, here before the French exclamation mark, holding
                        // it to the preceding word when the line wraps.
                        return "ah\u00A0! Il va falloir faire attention cette fois-ci, le chevalier homme-lézard a dit qu'il est venu directement, alors s'il vous plaît, prenez soin de vous.";
                    case LanguageKey.Italiano:
                        return "ah! Dovrai stare attento questa volta.Il Cavaliere Uomo Lucertola ha detto che è venuto direttamente, quindi per favore abbi cura di te.";
                    case LanguageKey.Russian:
                        return "Ах! На этот раз будь осторожен. Говорят, рыцарь-ящер явился сам, так что береги себя.";
                }
                break;

            case 11:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "리자드맨 나이트는 사라졌지만  더 거대한 악마의 일부일 뿐이지 하지만 바람의 초원을 집어삼킨 어둠으로부터 해방됐으니 좋은 징조가 아닐 수 없네";
                    case LanguageKey.English:
                        return "The Lizardman Knights are gone, but only part of a larger demon, but it is a good sign that they are freed from the darkness that engulfed Windy Meadow.";
                    case LanguageKey.ChinaSimplified:
                        return "蜥蜴人骑士团不见了，但只是一个更大的恶魔的一部分，但这是一个好兆头，表明他们已经从笼罩风草地的黑暗中解脱出来。";
                    case LanguageKey.ChinaTraditional:
                        return "蜥蜴人騎士團不見了，但只是一個更大的惡魔的一部分，但這是一個好兆頭，表明他們已經從籠罩風草地的黑暗中解脫出來。";
                    case LanguageKey.Deutsch:
                        return "Die Lizardman Knights sind verschwunden, aber nur ein Teil eines größeren Dämons, aber es ist ein gutes Zeichen dafür, dass sie von der Dunkelheit befreit sind, die Windy Meadow verschlang.";
                    case LanguageKey.Japanese:
                        return "リザードマンの騎士は消えたが、より巨大な悪魔の一部に過ぎないが、風の草原を掴んだ闇から解放されたので、良い兆しにならない。";
                    case LanguageKey.Espanol:
                        return "Los Caballeros Lizardman se han ido, pero solo son parte de un demonio más grande, pero es una buena señal de que están libres de la oscuridad que envolvió a Windy Meadow.";
                    case LanguageKey.Francais:
                        return "Les Chevaliers Lizardman sont partis, mais seulement une partie d'un démon plus grand, mais c'est un bon signe qu'ils ont été libérés des ténèbres qui ont englouti Windy Meadow.";
                    case LanguageKey.Italiano:
                        return "I Lizardman Knights sono scomparsi, ma solo parte di un demone più grande, ma è un buon segno che siano stati liberati dall'oscurità che ha inghiottito Windy Meadow.";
                    case LanguageKey.Russian:
                        return "Рыцарь-ящер повержен, но он лишь часть более могущественного демона. И всё же это добрый знак: Луг Ветра освободился от поглотившей его тьмы.";
                }
                break;

            case 12:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고대 유물에서 생각보다 많은 마법 에너지를 획득했어  이번에 전초기지를 전진 배치할 생각이야";
                    case LanguageKey.English:
                        return "I got more magic energy than I thought from the ancient artifact. I'm thinking of forward deploying the outpost this time";
                    case LanguageKey.ChinaSimplified:
                        return "我从远古神器中得到的魔力比我想象的还要多，我打算这次前哨站部署";
                    case LanguageKey.ChinaTraditional:
                        return "我從遠古神器中得到的魔力比我想像的還要多，我打算這次前哨站部署";
                    case LanguageKey.Deutsch:
                        return "Ich habe mehr magische Energie von dem antiken Artefakt erhalten, als ich dachte. Diesmal denke ich darüber nach, den Außenposten weiter voranzutreiben";
                    case LanguageKey.Japanese:
                        return "古代遺物で思ったより多くの魔法エネルギーを獲得したので、今回前哨基地を前進配置するつもりだ。";
                    case LanguageKey.Espanol:
                        return "Obtuve más energía mágica de lo que pensaba del antiguo artefacto. Estoy pensando en desplegar el puesto de avanzada esta vez.";
                    case LanguageKey.Francais:
                        return "J'ai obtenu plus d'énergie magique que je ne le pensais de l'ancien artefact. Je pense à déployer l'avant-poste cette fois";
                    case LanguageKey.Italiano:
                        return "Ho ricevuto più energia magica di quanto pensassi dall'antico manufatto, questa volta sto pensando di schierare l'avamposto in avanti";
                    case LanguageKey.Russian:
                        return "Из древнего артефакта я получил больше магической энергии, чем думал. На этот раз я собираюсь выдвинуть аванпост вперёд.";
                }
                break;

            case 13:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "하지만 거기에는 고르곤의 수하들이 진을 치고 있다더군  지금 방어타워를 건설하느라 인력이 모자라니 그쪽으로 지원해서 고르곤의 수하들을 처치해 주게";
                    case LanguageKey.English:
                        return "However, they said that Gorgon's men are camped there. There is not enough manpower to build a defense tower, so apply there and defeat the Gorgon's men.";
                    case LanguageKey.ChinaSimplified:
                        return "不过他们说那里有戈尔工的人扎营，人手不够建防御塔，就去那里申请，打败戈尔工的人。";
                    case LanguageKey.ChinaTraditional:
                        return "不過他們說那裡有戈爾工的人紮營，人手不夠建防禦塔，就去那裡申請，打敗戈爾工的人。";
                    case LanguageKey.Deutsch:
                        return "Sie sagten jedoch, dass die Männer der Gorgonen dort ihr Lager aufgeschlagen hätten. Es gebe nicht genug Arbeitskräfte, um einen Verteidigungsturm zu bauen, also wende dich dort an und besiege die Männer der Gorgonen.";
                    case LanguageKey.Japanese:
                        return "しかし、そこにはゴルゴンの手荷物が陣を打っている。";
                    case LanguageKey.Espanol:
                        return "Sin embargo, dijeron que los hombres de Gorgon están acampados allí. No hay suficiente mano de obra para construir una torre de defensa, así que aplica allí y derrota a los hombres de Gorgon.";
                    case LanguageKey.Francais:
                        return "Cependant, ils ont dit que les hommes de Gorgon y campaient.Il n'y a pas assez de main-d'œuvre pour construire une tour de défense, alors postulez-y et battez les hommes de Gorgon.";
                    case LanguageKey.Italiano:
                        return "Tuttavia, hanno detto che gli uomini di Gorgon sono accampati lì, non c'è abbastanza manodopera per costruire una torre di difesa, quindi entra lì e sconfiggi gli uomini di Gorgon.";
                    case LanguageKey.Russian:
                        return "Но говорят, там разбили лагерь приспешники Горгоны. Людей не хватает, все строят оборонительную башню, так что отправляйся туда и победи приспешников Горгоны.";
                }
                break;

            case 14:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이제 방어타워를 전진 배치해 건설할 수 있겠어";
                    case LanguageKey.English:
                        return "Now I can forward deploy and build defense towers";
                    case LanguageKey.ChinaSimplified:
                        return "现在我可以向前部署和建造防御塔";
                    case LanguageKey.ChinaTraditional:
                        return "現在我可以向前部署和建造防禦塔";
                    case LanguageKey.Deutsch:
                        return "Jetzt kann ich Verteidigungstürme nach vorne aufstellen und bauen";
                    case LanguageKey.Japanese:
                        return "これで、防御塔を前進配置して建設できます。";
                    case LanguageKey.Espanol:
                        return "Ahora puedo desplegar y construir torres de defensa";
                    case LanguageKey.Francais:
                        return "Maintenant, je peux déployer et construire des tours de défense";
                    case LanguageKey.Italiano:
                        return "Ora posso schierare e costruire torri di difesa";
                    case LanguageKey.Russian:
                        return "Теперь можно выдвинуть аванпост вперёд и построить оборонительные башни.";
                }
                break;

            case 15:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "방어타워를 건설하는 동안  고르곤의 수하들이 방어타워 건설을 지속적으로 방해하고 있어 방어 타워를 건설하는 동안 고르곤 수하들을 처치해 주게";
                    case LanguageKey.English:
                        return "During the construction of the defense tower, Gorgon's minions are constantly interfering with the defense tower construction.";
                    case LanguageKey.ChinaSimplified:
                        return "在建造防御塔的过程中，戈耳工的手下不断干扰防御塔的建造。";
                    case LanguageKey.ChinaTraditional:
                        return "在建造防禦塔的過程中，戈耳工的手下不斷干擾防禦塔的建造。";
                    case LanguageKey.Deutsch:
                        return "Während des Baus des Verteidigungsturms stören Gorgons Schergen ständig den Bau des Verteidigungsturms.";
                    case LanguageKey.Japanese:
                        return "防御塔の建設中、ゴルゴンの手荷物は防衛塔の建設を継続的に妨げており、防衛塔の建設中にゴルゴンの手荷物を倒す";
                    case LanguageKey.Espanol:
                        return "Durante la construcción de la torre de defensa, los secuaces de Gorgon interfieren constantemente con la construcción de la torre de defensa.";
                    case LanguageKey.Francais:
                        return "Pendant la construction de la tour de défense, les sbires de Gorgon interfèrent constamment avec la construction de la tour de défense.";
                    case LanguageKey.Italiano:
                        return "Durante la costruzione della torre di difesa, i servitori di Gorgon interferiscono costantemente con la costruzione della torre di difesa.";
                    case LanguageKey.Russian:
                        return "Пока строится оборонительная башня, приспешники Горгоны постоянно мешают строительству.";
                }
                break;

            case 16:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "덕분에 별일 없이 방어타워를 건설할 수 있었어 이제는 고르곤으로부터 안전해질 거야";
                    case LanguageKey.English:
                        return "Thanks to you, I was able to build a defense tower without any problems. Now I'm safe from the Gorgons.";
                    case LanguageKey.ChinaSimplified:
                        return "多亏了你，我才能毫无问题地建造防御塔。现在我可以安全地躲避蛇发女妖了。";
                    case LanguageKey.ChinaTraditional:
                        return "多虧了你，我才能毫無問題地建造防禦塔。現在我可以安全地躲避蛇發女妖了。";
                    case LanguageKey.Deutsch:
                        return "Dank dir konnte ich problemlos einen Verteidigungsturm bauen und bin jetzt vor den Gorgonen sicher.";
                    case LanguageKey.Japanese:
                        return "おかげで特別に防御タワーを建設できました。";
                    case LanguageKey.Espanol:
                        return "Gracias a ti pude construir una torre de defensa sin ningún problema, ahora estoy a salvo de las Gorgonas.";
                    case LanguageKey.Francais:
                        return "Grâce à vous, j'ai pu construire une tour de défense sans aucun problème, maintenant je suis à l'abri des Gorgones.";
                    case LanguageKey.Italiano:
                        return "Grazie a te ho potuto costruire senza problemi una torre di difesa, ora sono al sicuro dalle Gorgoni.";
                    case LanguageKey.Russian:
                        return "Благодаря тебе я без проблем построил оборонительную башню. Теперь я в безопасности от Горгон.";
                }
                break;

            case 17:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고르곤의 호수는 고르곤이 자리를 잡기 전에 참 아름다운 곳이었지";
                    case LanguageKey.English:
                        return "The Gorgon's Lake was a beautiful place before the Gorgons took their place";
                    case LanguageKey.ChinaSimplified:
                        return "在蛇发女妖取而代之之前，戈尔工湖是一个美丽的地方";
                    case LanguageKey.ChinaTraditional:
                        return "在蛇發女妖取而代之之前，戈爾工湖是一個美麗的地方";
                    case LanguageKey.Deutsch:
                        return "Der Gorgonensee war ein wunderschöner Ort, bevor die Gorgonen ihren Platz einnahmen";
                    case LanguageKey.Japanese:
                        return "ゴルゴンの湖はゴルゴンが座る前に本当に美しい場所でした";
                    case LanguageKey.Espanol:
                        return "El Lago Gorgona era un lugar hermoso antes de que las Gorgonas tomaran su lugar.";
                    case LanguageKey.Francais:
                        return "Le lac des Gorgones était un bel endroit avant que les Gorgones ne prennent leur place";
                    case LanguageKey.Italiano:
                        return "Il Lago delle Gorgoni era un posto bellissimo prima che le Gorgoni prendessero il loro posto";
                    case LanguageKey.Russian:
                        return "Озеро Горгоны было прекрасным местом, пока там не поселились Горгоны.";
                }
                break;

            case 18:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "여러 차례 고르곤을 처치를 하려고 했지만 그게 녹록지 않았어 자네가 고르곤을 처치해 주게";
                    case LanguageKey.English:
                        return "I tried to kill the gorgon several times, but it didn't work. I want you to kill the gorgon.";
                    case LanguageKey.ChinaSimplified:
                        return "我好几次想杀了蛇发女妖，都没有用，我要你杀了蛇发女妖";
                    case LanguageKey.ChinaTraditional:
                        return "我好幾次想殺了蛇發女妖，都沒有用，我要你殺了蛇發女妖";
                    case LanguageKey.Deutsch:
                        return "Ich habe mehrmals versucht, die Gorgone zu töten, aber es hat nicht funktioniert. Ich möchte, dass du die Gorgone tötest.";
                    case LanguageKey.Japanese:
                        return "何度もゴルゴンを倒そうとしましたが、それが緑緑ではなかった あなたがゴルゴンを倒してくれる";
                    case LanguageKey.Espanol:
                        return "Intenté matar a la gorgona varias veces, pero no funcionó. Quiero que mates a la gorgona.";
                    case LanguageKey.Francais:
                        return "J'ai essayé de tuer la gorgone plusieurs fois, mais ça n'a pas marché. Je veux que tu tues la gorgone.";
                    case LanguageKey.Italiano:
                        return "Ho provato a uccidere la gorgone diverse volte, ma non ha funzionato, voglio che tu uccida la gorgone.";
                    case LanguageKey.Russian:
                        return "Я несколько раз пытался убить Горгону, но ничего не вышло. Я хочу, чтобы ты убил Горгону.";
                }
                break;

            case 19:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "드디어 고르곤을 처치했군 잘 해주었다 그대의 용기와 용맹은 모두에게 큰 영감을 주었어";
                    case LanguageKey.English:
                        return "You finally killed the gorgon. You did well. Your courage and valor inspired everyone.";
                    case LanguageKey.ChinaSimplified:
                        return "你终于杀了蛇发女妖，你做得很好，你的勇气和勇气鼓舞了所有人";
                    case LanguageKey.ChinaTraditional:
                        return "你終於殺了蛇發女妖，你做得很好，你的勇氣和勇氣鼓舞了所有人";
                    case LanguageKey.Deutsch:
                        return "Du hast endlich die Gorgone getötet. Das hast du gut gemacht. Dein Mut und deine Tapferkeit haben alle inspiriert.";
                    case LanguageKey.Japanese:
                        return "ついにゴルゴンを倒したなんてよくしてくれた君の勇気と勇猛はみんなに大きなインスピレーションを与えた";
                    case LanguageKey.Espanol:
                        return "Finalmente mataste a la gorgona. Lo hiciste bien. Tu coraje y valor inspiraron a todos.";
                    case LanguageKey.Francais:
                        return "Tu as finalement tué la gorgone. Tu as bien fait. Ton courage et ta bravoure ont inspiré tout le monde.";
                    case LanguageKey.Italiano:
                        return "Alla fine hai ucciso la gorgone, hai fatto bene, il tuo coraggio e il tuo valore hanno ispirato tutti.";
                    case LanguageKey.Russian:
                        return "Наконец-то ты убил Горгону. Отличная работа. Твоя храбрость и доблесть вдохновили всех.";
                }
                break;

            case 20:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "방어 구축을 안전하게 했으니 이제는 우리 땅을 억누르는 악의 근원을 찾아 상대해야 한다 그러기 위해 지금 강력한 무기를 만들고 있는데 재료가 부족하다고 하는군";
                    case LanguageKey.English:
                        return "Now that we've secured our defenses, we must find and deal with the source of the evil that oppresses our land. To do so, we're building powerful weapons, but they say we're running out of materials.";
                    case LanguageKey.ChinaSimplified:
                        return "现在我们已经确保了我们的防御工事，我们必须找到并解决压迫我们土地的邪恶之源。为此，我们正在制造强大的武器，但他们说我们的材料快用完了。";
                    case LanguageKey.ChinaTraditional:
                        return "現在我們已經確保了我們的防禦工事，我們必須找到並解決壓迫我們土地的邪惡之源。為此，我們正在製造強大的武器，但他們說我們的材料快用完了。";
                    case LanguageKey.Deutsch:
                        return "Nachdem wir nun unsere Verteidigung gesichert haben, müssen wir die Quelle des Bösen, das unser Land unterdrückt, finden und bekämpfen. Um dies zu erreichen, bauen wir mächtige Waffen, aber es heißt, dass uns die Materialien ausgehen.";
                    case LanguageKey.Japanese:
                        return "防御構築を安全にしたから、今は私たちの土地を抑える悪の源を探して相手にしなければならない";
                    case LanguageKey.Espanol:
                        return "Ahora que hemos asegurado nuestras defensas, debemos encontrar y lidiar con la fuente del mal que oprime nuestra tierra. Para hacerlo, estamos construyendo armas poderosas, pero dicen que nos estamos quedando sin materiales.";
                    case LanguageKey.Francais:
                        return "Maintenant que nous avons sécurisé nos défenses, nous devons trouver et traiter la source du mal qui opprime notre terre.Pour ce faire, nous construisons des armes puissantes, mais ils disent que nous manquons de matériaux.";
                    case LanguageKey.Italiano:
                        return "Ora che abbiamo messo in sicurezza le nostre difese, dobbiamo trovare e affrontare la fonte del male che opprime la nostra terra.Per farlo, stiamo costruendo potenti armi, ma dicono che stiamo finendo i materiali.";
                    case LanguageKey.Russian:
                        return "Теперь, когда наша оборона надёжна, мы должны найти источник зла, угнетающего нашу землю, и разобраться с ним. Для этого мы создаём мощное оружие, но, говорят, не хватает материалов.";
                }
                break;

            case 21:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "거대한 숲에 가면 미스릴을 획득할 수 있을 거야 하지만 거기에는 악마로부터 변의 된 돌연변이가 득실 되고 있으니 조심하게";
                    case LanguageKey.English:
                        return "If you go to the huge forest, you should be able to acquire mithril, but there are many mutants that have been transformed by demons, so be careful.";
                    case LanguageKey.ChinaSimplified:
                        return "去那片巨大的森林的话，应该可以得到秘银，不过这里有很多被恶魔改变的变异体，所以要小心";
                    case LanguageKey.ChinaTraditional:
                        return "去那片巨大的森林的話，應該可以得到秘銀，不過這裡有很多被惡魔改造的變異體，要小心";
                    case LanguageKey.Deutsch:
                        return "Wenn Sie in den riesigen Wald gehen, sollten Sie in der Lage sein, Mithril zu erwerben, aber es gibt viele Mutanten, die von Dämonen verwandelt wurden, seien Sie also vorsichtig.";
                    case LanguageKey.Japanese:
                        return "巨大な森に行けばミスリルを獲得できるはずだが、そこには悪魔から変意された突然変異が得失しているから気をつけて";
                    case LanguageKey.Espanol:
                        return "Si vas al enorme bosque, deberías poder adquirir mithril, pero hay muchos mutantes que han sido cambiados por demonios, así que ten cuidado.";
                    case LanguageKey.Francais:
                        return "Si vous allez dans l'immense forêt, vous devriez pouvoir acquérir du mithril, mais de nombreux mutants ont été modifiés par des démons, alors faites attention.";
                    case LanguageKey.Italiano:
                        return "Se vai nell'enorme foresta, dovresti essere in grado di acquisire il mithril, ma ci sono molti mutanti che sono stati cambiati dai demoni, quindi fai attenzione.";
                    case LanguageKey.Russian:
                        return "В Гигантском лесу можно добыть мифрил, но там полно мутантов, изменённых демонами, так что будь осторожен.";
                }
                break;

            case 22:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고생했네 이 미스릴로 무기를 충분히 만들 수 있을 거야";
                    case LanguageKey.English:
                        return "You worked hard, you should be able to make enough weapons with this mithril";
                    case LanguageKey.ChinaSimplified:
                        return "辛苦了，用这颗秘银应该能做出足够多的武器";
                    case LanguageKey.ChinaTraditional:
                        return "辛苦了，用這顆秘銀應該能做出足夠多的武器";
                    case LanguageKey.Deutsch:
                        return "Du hast hart gearbeitet, du solltest in der Lage sein, mit diesem Mithril genügend Waffen herzustellen";
                    case LanguageKey.Japanese:
                        return "苦労したね このミスリルで武器を十分に作れるはずだ";
                    case LanguageKey.Espanol:
                        return "Trabajaste duro, deberías poder fabricar suficientes armas con este mithril.";
                    case LanguageKey.Francais:
                        return "Tu as travaillé dur, tu devrais pouvoir fabriquer suffisamment d'armes avec ce mithril";
                    case LanguageKey.Italiano:
                        return "Hai lavorato sodo, dovresti essere in grado di fabbricare abbastanza armi con questo mithril";
                    case LanguageKey.Russian:
                        return "Ты хорошо потрудился. С этим мифрилом можно сделать достаточно оружия.";
                }
                break;

            case 23:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이번엔 방어구에 필요한 티타늄이 부족하다고 하더군 거대한 숲 더욱 깊숙한 곳에 대량의 티타늄이 매장되어 있지";
                    case LanguageKey.English:
                        return "This time, they said that there is not enough titanium needed for armor. A large amount of titanium is buried deeper in the huge forest.";
                    case LanguageKey.ChinaSimplified:
                        return "这一次他们说的是盔甲所需的钛不够用，大量的钛被埋在了巨大的森林深处";
                    case LanguageKey.ChinaTraditional:
                        return "這一次他們說的是盔甲所需的鈦不夠用，大量的鈦被埋在了巨大的森林深處";
                    case LanguageKey.Deutsch:
                        return "Diesmal sagten sie, dass es nicht genug Titan für die Rüstung gebe, da eine große Menge Titan tiefer im riesigen Wald vergraben sei";
                    case LanguageKey.Japanese:
                        return "今回は防具に必要なチタンが足りないと言われた";
                    case LanguageKey.Espanol:
                        return "Esta vez, dijeron que no se necesita suficiente titanio para la armadura. Una gran cantidad de titanio está enterrada más profundamente en el enorme bosque.";
                    case LanguageKey.Francais:
                        return "Cette fois, ils ont dit qu'il n'y avait pas assez de titane pour les armures, une grande quantité de titane étant enfouie plus profondément dans l'immense forêt.";
                    case LanguageKey.Italiano:
                        return "Questa volta, hanno detto che non c'è abbastanza titanio necessario per l'armatura: una grande quantità di titanio è sepolta più in profondità nell'enorme foresta.";
                    case LanguageKey.Russian:
                        return "На этот раз, говорят, не хватает титана для доспехов. Большие залежи титана скрыты в глубине Гигантского леса.";
                }
                break;

            case 24:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "더 거대한 돌연변이가 도사리고 있으니 좀 더 까다로워질 거야";
                    case LanguageKey.English:
                        return "There's a bigger mutation lurking around, so it's going to get a little trickier.";
                    case LanguageKey.ChinaSimplified:
                        return "周围潜伏着一个更大的突变，所以它会变得有点棘手";
                    case LanguageKey.ChinaTraditional:
                        return "周圍潛伏著一個更大的突變，所以它會變得有點棘手";
                    case LanguageKey.Deutsch:
                        return "Es lauert eine größere Mutation, daher wird es etwas schwieriger.";
                    case LanguageKey.Japanese:
                        return "もっと巨大な突然変異が虐待されているので、もっとトリッキーになります";
                    case LanguageKey.Espanol:
                        return "Hay una mutación más grande al acecho, por lo que se volverá un poco más complicado.";
                    case LanguageKey.Francais:
                        return "Il y a une mutation plus importante qui se cache, donc ça va devenir un peu plus compliqué.";
                    case LanguageKey.Italiano:
                        return "C'è una mutazione più grande in agguato, quindi diventerà un po' più complicato.";
                    case LanguageKey.Russian:
                        return "Там таится мутант покрупнее, так что будет немного сложнее.";
                }
                break;

            case 25:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "고생했네 이젠 무기 와 방어구를 충분히 만들 수 있을 거야";
                    case LanguageKey.English:
                        return "You worked hard, now you should be able to make enough weapons and armor.";
                    case LanguageKey.ChinaSimplified:
                        return "你辛苦了，现在应该可以制造足够的武器和防具了";
                    case LanguageKey.ChinaTraditional:
                        return "你辛苦了，現在應該可以製造足夠的武器和防具了";
                    case LanguageKey.Deutsch:
                        return "Du hast hart gearbeitet, jetzt solltest du in der Lage sein, genügend Waffen und Rüstungen herzustellen.";
                    case LanguageKey.Japanese:
                        return "苦労したね もう武器と防具を十分に作れるはずだ";
                    case LanguageKey.Espanol:
                        return "Trabajaste duro, ahora deberías poder fabricar suficientes armas y armaduras.";
                    case LanguageKey.Francais:
                        return "Vous avez travaillé dur, maintenant vous devriez pouvoir fabriquer suffisamment d'armes et d'armures.";
                    case LanguageKey.Italiano:
                        return "Hai lavorato sodo, ora dovresti essere in grado di fabbricare abbastanza armi e armature.";
                    case LanguageKey.Russian:
                        return "Ты хорошо потрудился. Теперь можно сделать достаточно оружия и доспехов.";
                }
                break;

            case 26:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "그동안 제작해온 무기와 방어구에 더욱 강력함을 깃들게 할 수 있는 마력이 필요하네";
                    case LanguageKey.English:
                        return "I need magic power to make the weapons and armor I've been crafting so far more powerful.";
                    case LanguageKey.ChinaSimplified:
                        return "我需要魔力来让我一直在制作的武器和盔甲变得更加强大";
                    case LanguageKey.ChinaTraditional:
                        return "我需要魔力來讓我一直在製作的武器和盔甲變得更加強大";
                    case LanguageKey.Deutsch:
                        return "Ich brauche magische Kraft, um die Waffen und Rüstungen, die ich bisher hergestellt habe, stärker zu machen.";
                    case LanguageKey.Japanese:
                        return "これまで製作してきた武器と防具にさらに強力さを込められる魔力が必要だ";
                    case LanguageKey.Espanol:
                        return "Necesito poder mágico para hacer que las armas y armaduras que he estado fabricando sean mucho más poderosas.";
                    case LanguageKey.Francais:
                        return "J'ai besoin de pouvoir magique pour rendre les armes et armures que j'ai fabriquées jusqu'à présent plus puissantes.";
                    case LanguageKey.Italiano:
                        return "Ho bisogno del potere magico per rendere le armi e le armature che ho creato finora più potenti.";
                    case LanguageKey.Russian:
                        return "Мне нужна магическая сила, чтобы сделать оружие и доспехи, которые я создавал до сих пор, ещё мощнее.";
                }
                break;

            case 27:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "미노타우로스의 뿔에는  강력한 마력의 원천이 담겨 있네  절대 쉬운 상대가 아닌 만큼 만만의 준비를 해야 할 거야";
                    case LanguageKey.English:
                        return "The Minotaur's horn contains a powerful source of magical power. You'll have to be prepared as it's not an easy opponent.";
                    case LanguageKey.ChinaSimplified:
                        return "牛头怪的角蕴藏着强大的魔力源泉。你必须做好准备，因为它不是一个容易对付的对手";
                    case LanguageKey.ChinaTraditional:
                        return "牛頭怪的角蘊藏著強大的魔力源泉。你必須做好準備，因為它不是一個容易對付的對手";
                    case LanguageKey.Deutsch:
                        return "Das Horn des Minotaurus enthält eine mächtige Quelle magischer Kraft. Sie müssen vorbereitet sein, da es sich nicht um einen einfachen Gegner handelt.";
                    case LanguageKey.Japanese:
                        return "ミノタウロスの角には強力な魔力の源泉が込められています";
                    case LanguageKey.Espanol:
                        return "El cuerno del Minotauro contiene una poderosa fuente de poder mágico, tendrás que estar preparado ya que no es un oponente fácil.";
                    case LanguageKey.Francais:
                        return "La corne du Minotaure contient une puissante source de pouvoir magique.Vous devrez être préparé car ce n'est pas un adversaire facile.";
                    case LanguageKey.Italiano:
                        return "Il corno del Minotauro contiene una potente fonte di potere magico: dovrai essere preparato perché non è un avversario facile.";
                    case LanguageKey.Russian:
                        return "Рог Минотавра хранит мощный источник магической силы. Это непростой противник, так что тебе придётся хорошо подготовиться.";
                }
                break;

            case 28:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이것이 미노타우로스의 뿔이군 까다로운 상대였을 텐데 고생했군";
                    case LanguageKey.English:
                        return "This is the horn of the Minotaur. He must have been a tricky opponent.";
                    case LanguageKey.ChinaSimplified:
                        return "这是牛头怪的号角，他一定是个刁钻的对手";
                    case LanguageKey.ChinaTraditional:
                        return "這是牛頭怪的號角，他一定是個刁鑽的對手";
                    case LanguageKey.Deutsch:
                        return "Das ist das Horn des Minotaurus. Er muss ein kniffliger Gegner gewesen sein.";
                    case LanguageKey.Japanese:
                        return "これがミノタウロスの角だったのは難しい相手だったのに苦労しました";
                    case LanguageKey.Espanol:
                        return "Este es el cuerno del Minotauro. Debe haber sido un oponente complicado.";
                    case LanguageKey.Francais:
                        return "C'est la corne du Minotaure, il devait être un adversaire coriace.";
                    case LanguageKey.Italiano:
                        return "Questo è il corno del Minotauro, doveva essere un avversario astuto.";
                    case LanguageKey.Russian:
                        return "Вот он, рог Минотавра. Должно быть, это был непростой противник.";
                }
                break;

            case 29:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "정찰대의 보고에 의하면 망자의 무덤에서 끔찍한 괴물을 발견했다고 하더군 산 자를 타락 시키는 것만으로는 부족한 모양이야";
                    case LanguageKey.English:
                        return "According to the report of the reconnaissance party, they found a terrible monster in the tomb of the dead. It seems that corrupting the living is not enough.";
                    case LanguageKey.ChinaSimplified:
                        return "根据侦察队的报告，他们在死者墓穴中发现了可怕的怪物，看来腐蚀生者还不够";
                    case LanguageKey.ChinaTraditional:
                        return "根據偵察隊的報告，他們在死者墓穴中發現了可怕的怪物，看來腐蝕生者還不夠";
                    case LanguageKey.Deutsch:
                        return "Dem Bericht des Aufklärungstrupps zufolge fanden sie im Grab der Toten ein schreckliches Monster. Es scheint, dass es nicht ausreicht, die Lebenden zu verderben.";
                    case LanguageKey.Japanese:
                        return "偵察隊の報告によると、亡者の墓でひどいモンスターを発見したと言った山の者を堕落させるだけでは不足しているようだ";
                    case LanguageKey.Espanol:
                        return "Según el informe del grupo de reconocimiento, encontraron un monstruo terrible en la tumba de los muertos, parece que corromper a los vivos no es suficiente.";
                    case LanguageKey.Francais:
                        return "Selon le rapport de l'équipe de reconnaissance, ils ont trouvé un monstre terrible dans la tombe des morts.Il semble que corrompre les vivants ne suffit pas.";
                    case LanguageKey.Italiano:
                        return "Secondo il rapporto della squadra di ricognizione, hanno trovato un terribile mostro nella tomba dei morti e sembra che corrompere i vivi non sia sufficiente.";
                    case LanguageKey.Russian:
                        return "Согласно докладу разведотряда, в Гробнице мёртвых обнаружили ужасное чудовище. Похоже, развращать живых им уже мало.";
                }
                break;

            case 30:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "죽은 자를 살려 군대를 만들고 있는 것 같다 더군  지금 당장 망자의 무덤으로 가 죽은 자들을 처치해 주게";
                    case LanguageKey.English:
                        return "They seem to be raising an army by raising the dead. Also, go to the graves of the dead right now and kill the dead.";
                    case LanguageKey.ChinaSimplified:
                        return "他们好像是在用死人来养兵，还有，现在就去死人的坟墓，杀死人";
                    case LanguageKey.ChinaTraditional:
                        return "他們好像是在用死人來養兵，還有，現在就去死人的墳墓，殺死人";
                    case LanguageKey.Deutsch:
                        return "Sie scheinen eine Armee aufzustellen, indem sie die Toten auferwecken. Gehen Sie außerdem sofort zu den Gräbern der Toten und töten Sie die Toten.";
                    case LanguageKey.Japanese:
                        return "死んだ者を生かして軍隊を作っているようだ";
                    case LanguageKey.Espanol:
                        return "Parece que están formando un ejército resucitando a los muertos. Además, ve a las tumbas de los muertos ahora mismo y mata a los muertos.";
                    case LanguageKey.Francais:
                        return "Ils semblent lever une armée en ressuscitant les morts. Aussi, allez sur les tombes des morts en ce moment et tuez les morts.";
                    case LanguageKey.Italiano:
                        return "Sembra che resuscitino un esercito resuscitando i morti, inoltre, andate subito alle tombe dei morti e uccidete i morti.";
                    case LanguageKey.Russian:
                        return "Похоже, они собирают армию, поднимая мертвецов. Отправляйся прямо сейчас к могилам мёртвых и убей мертвецов.";
                }
                break;

            case 31:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "죽은자들을 모두 죽인건가?";
                    case LanguageKey.English:
                        return "Did you kill all the dead?";
                    case LanguageKey.ChinaSimplified:
                        return "你杀了所有的死者吗？";
                    case LanguageKey.ChinaTraditional:
                        return "你殺了所有的死者嗎？";
                    case LanguageKey.Deutsch:
                        return "Hast du alle Toten getötet?";
                    case LanguageKey.Japanese:
                        return "死者をすべて殺したのか？";
                    case LanguageKey.Espanol:
                        return "¿Mataste a todos los muertos?";
                    case LanguageKey.Francais:
                        // This French question mark is preceded by an ordinary space rather than a
                        // no-break space, so unlike the earlier French entries it can be wrapped
                        // apart from its word.
                        return "Avez-vous tué tous les morts ?";
                    case LanguageKey.Italiano:
                        return "Hai ucciso tutti i morti?";
                    case LanguageKey.Russian:
                        return "Ты убил всех мертвецов?";
                }
                break;

            case 32:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "더 깊숙한 곳에 수천 년이 지나 잊힌 거대한 묘지가 있어";
                    case LanguageKey.English:
                        return "Deeper, there's a huge graveyard forgotten after thousands of years";
                    case LanguageKey.ChinaSimplified:
                        return "更深处，有一个巨大的墓地，几千年后被遗忘";
                    case LanguageKey.ChinaTraditional:
                        return "更深處，有一個巨大的墓地，幾千年後被遺忘";
                    case LanguageKey.Deutsch:
                        return "Tiefer liegt ein riesiger Friedhof, der nach Tausenden von Jahren vergessen wurde";
                    case LanguageKey.Japanese:
                        return "もっと深いところに数千年が過ぎて忘れられた巨大な墓地があります";
                    case LanguageKey.Espanol:
                        return "Más profundo, hay un enorme cementerio olvidado después de miles de años";
                    case LanguageKey.Francais:
                        return "Plus profond, il y a un immense cimetière oublié après des milliers d'années";
                    case LanguageKey.Italiano:
                        return "Più in profondità, c'è un enorme cimitero dimenticato dopo migliaia di anni";
                    case LanguageKey.Russian:
                        return "Ещё глубже находится огромное кладбище, забытое тысячи лет назад.";
                }
                break;

            case 33:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "수천 년의 역사만큼 많은 시체들이 있지  이 많은 시체들을 살려낸다면  큰 재앙이 될 것이네 신속하게 이 재앙을 막아야 한다";
                    case LanguageKey.English:
                        return "There are as many corpses as there are thousands of years of history. If these corpses are brought back to life, it will be a great disaster. We must stop this disaster quickly";
                    case LanguageKey.ChinaSimplified:
                        return "有几千年的历史，就有多少尸体，如果让这些尸体起死回生，那将是一场大灾难，我们必须尽快阻止这场灾难";
                    case LanguageKey.ChinaTraditional:
                        return "有幾千年的歷史，就有多少屍體，如果讓這些屍體起死回生，那將是一場大災難，我們必須盡快阻止這場災難";
                    case LanguageKey.Deutsch:
                        return "Es gibt so viele Leichen wie tausende Jahre Geschichte. Wenn diese Leichen wieder zum Leben erweckt werden, wird es eine große Katastrophe sein. Wir müssen diese Katastrophe schnell stoppen.";
                    case LanguageKey.Japanese:
                        return "何千年もの歴史と同じくらい多くの死体があり、この多くの死体を生かすならば、大きな災いになるでしょう";
                    case LanguageKey.Espanol:
                        return "Hay tantos cadáveres como miles de años de historia. Si estos cadáveres vuelven a la vida, será un gran desastre. Debemos detener este desastre rápidamente.";
                    case LanguageKey.Francais:
                        return "Il y a autant de cadavres qu'il y a de milliers d'années d'histoire. Si ces cadavres sont ramenés à la vie, ce sera un grand désastre. Il faut arrêter ce désastre rapidement.";
                    case LanguageKey.Italiano:
                        return "Ci sono tanti cadaveri quante sono le migliaia di anni di storia. Se questi cadaveri verranno riportati in vita, sarà un grande disastro. Dobbiamo fermare questo disastro in fretta.";
                    case LanguageKey.Russian:
                        return "Там лежат трупы, накопившиеся за тысячи лет истории. Если эти трупы вернут к жизни, случится великое бедствие. Мы должны скорее предотвратить это бедствие.";
                }
                break;

            case 34:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "가장 시급한 문제는 해결했군";
                    case LanguageKey.English:
                        return "The most pressing problem has been solved";
                    case LanguageKey.ChinaSimplified:
                        return "最紧迫的问题已经解决";
                    case LanguageKey.ChinaTraditional:
                        return "最緊迫的問題已經解決";
                    case LanguageKey.Deutsch:
                        return "Das drängendste Problem ist gelöst";
                    case LanguageKey.Japanese:
                        return "最も緊急の問題は解決しました";
                    case LanguageKey.Espanol:
                        return "El problema más acuciante ha sido resuelto.";
                    case LanguageKey.Francais:
                        return "Le problème le plus urgent a été résolu";
                    case LanguageKey.Italiano:
                        return "Il problema più urgente è stato risolto";
                    case LanguageKey.Russian:
                        return "Самая неотложная проблема решена.";
                }
                break;

            case 35:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "망자의 무덤에는 지하 무덤이 존재하지  죽은 자들을 좀비로 부활시키는 타락한 워로드 가 있다";
                    case LanguageKey.English:
                        return "There is no underground tomb in the tomb of the dead, but there is a corrupted warlord that resurrects the dead as zombies.";
                    case LanguageKey.ChinaSimplified:
                        return "死者之墓中没有地下墓穴，却有一个腐败的军阀将死者复活为僵尸";
                    case LanguageKey.ChinaTraditional:
                        return "死者之墓中沒有地下墓穴，卻有一個腐敗的軍閥將死者復活為殭屍";
                    case LanguageKey.Deutsch:
                        return "Im Grab der Toten gibt es kein unterirdisches Grab, aber es gibt einen korrupten Kriegsherrn, der die Toten als Zombies wiederbelebt.";
                    case LanguageKey.Japanese:
                        return "亡者の墓には地下墓が存在しない死者をゾンビで復活させる堕落したウォーロードがある";
                    case LanguageKey.Espanol:
                        return "No hay una tumba subterránea en la tumba de los muertos, pero hay un señor de la guerra corrupto que resucita a los muertos como zombis.";
                    case LanguageKey.Francais:
                        return "Il n'y a pas de tombe souterraine dans la tombe des morts, mais il y a un seigneur de guerre corrompu qui ressuscite les morts en zombies.";
                    case LanguageKey.Italiano:
                        return "Non c'è una tomba sotterranea nella tomba dei morti, ma c'è un signore della guerra corrotto che resuscita i morti come zombi.";
                    case LanguageKey.Russian:
                        return "В Гробнице мёртвых нет подземного склепа, но есть осквернённый военачальник, который воскрешает мёртвых в виде зомби.";
                }
                break;

            case 36:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이제 더 이상 이런 모독을 할 수 없게  지금 당장 타락한 워로드를 끝장내 주게나";
                    case LanguageKey.English:
                        return "Now, put an end to the corrupted Warlord right now, so that he can no longer do this blasphemy.";
                    case LanguageKey.ChinaSimplified:
                        return "现在，就把这个堕落的军阀给了结吧，让他不能再做这种亵渎神明的事情";
                    case LanguageKey.ChinaTraditional:
                        return "現在，就把這個墮落的軍閥給了結吧，讓他不能再做這種褻瀆神明的事情";
                    case LanguageKey.Deutsch:
                        return "Machen Sie jetzt dem korrupten Kriegsherrn ein Ende, damit er diese Blasphemie nicht länger begehen kann.";
                    case LanguageKey.Japanese:
                        return "もうこのような冒涜ができないように今すぐ堕落したウォーロードを終えてくれるか";
                    case LanguageKey.Espanol:
                        return "Ahora, pon fin al Señor de la Guerra corrupto ahora mismo, para que ya no pueda cometer esta blasfemia.";
                    case LanguageKey.Francais:
                        return "Maintenant, mettez fin au seigneur de guerre corrompu dès maintenant, afin qu'il ne puisse plus faire ce blasphème.";
                    case LanguageKey.Italiano:
                        return "Ora, metti subito fine al Signore della Guerra corrotto, in modo che non possa più fare questa bestemmia.";
                    case LanguageKey.Russian:
                        return "А теперь немедленно покончи с осквернённым военачальником, чтобы он больше не мог творить это богохульство.";
                }
                break;

            case 37:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "망자여 편히 잠들길";
                    case LanguageKey.English:
                        return "Damn, sleep well";
                    case LanguageKey.ChinaSimplified:
                        return "妈的，睡个好觉";
                    case LanguageKey.ChinaTraditional:
                        return "媽的，睡個好覺";
                    case LanguageKey.Deutsch:
                        return "Verdammt, schlaf gut";
                    case LanguageKey.Japanese:
                        return "亡者よ ゆっくり寝る";
                    case LanguageKey.Espanol:
                        return "Maldita sea, duerme bien";
                    case LanguageKey.Francais:
                        return "Merde, dors bien";
                    case LanguageKey.Italiano:
                        return "Accidenti, dormi bene";
                    case LanguageKey.Russian:
                        return "Покойтесь с миром";
                }
                break;

            case 38:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "마을 전체에 전염병이 돌고 있어 현상에 대한 명확한 원인이 밝혀지지 않았지만  최근 죽음의 늪에 다녀온 정찰대 중 한 명에서 같은 증상이 나타났어";
                    case LanguageKey.English:
                        return "A contagious disease is circulating throughout the village, and no clear cause for the phenomenon has been identified, but one of the scouts who recently visited the Swamp of Death showed the same symptoms.";
                    case LanguageKey.ChinaSimplified:
                        return "一种传染病正在整个村庄传播，目前还没有查明造成这种现象的明确原因，但最近访问死亡沼泽的一名侦察员出现了同样的症状";
                    case LanguageKey.ChinaTraditional:
                        return "一種傳染病正在整個村莊傳播，目前還沒有查明造成這種現象的明確原因，但最近訪問死亡沼澤的一名偵察員出現了同樣的症狀";
                    case LanguageKey.Deutsch:
                        return "Eine ansteckende Krankheit kursiert im ganzen Dorf und die genaue Ursache des Phänomens ist unbekannt, aber einer der Pfadfinder, der kürzlich den Sumpf des Todes besuchte, zeigte die gleichen Symptome.";
                    case LanguageKey.Japanese:
                        return "村全体に伝染病が回っており現象に対する明確な原因が明らかにされていないが、最近死の沼に行ってきた偵察隊の一人で同じ症状が現れた。";
                    case LanguageKey.Espanol:
                        return "Una enfermedad contagiosa circula por todo el pueblo y no se ha identificado una causa clara del fenómeno, pero uno de los exploradores que visitó recientemente el Pantano de la Muerte mostró los mismos síntomas.";
                    case LanguageKey.Francais:
                        return "Une maladie contagieuse circule dans tout le village, et aucune cause claire du phénomène n'a été identifiée, mais l'un des éclaireurs qui a récemment visité le Marais de la Mort a montré les mêmes symptômes.";
                    case LanguageKey.Italiano:
                        return "Una malattia contagiosa sta circolando in tutto il villaggio, e nessuna chiara causa del fenomeno è stata identificata, ma uno degli scout che ha recentemente visitato la Palude della Morte ha mostrato gli stessi sintomi.";
                    case LanguageKey.Russian:
                        return "По всей деревне распространяется заразная болезнь. Явной причины пока не нашли, но у одного из разведчиков, недавно побывавших на Болоте смерти, появились те же симптомы.";
                }
                break;

            case 39:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "병의 확산을 막기 위해서 원인을 찾아 항체를 만들어야 하네 죽음의 늪에서 죽음의 괴물들을 처치하여 샘플을 가져다주게";
                    case LanguageKey.English:
                        return "In order to prevent the spread of the disease, we need to find the cause and create antibodies. Kill the monsters of death in the swamp of death and bring us a sample.";
                    case LanguageKey.ChinaSimplified:
                        return "为了阻止疾病的传播，我们需要找到病因并制造抗体。杀死死亡沼泽中的死亡怪物并为我们带来样本";
                    case LanguageKey.ChinaTraditional:
                        return "為了阻止疾病的傳播，我們需要找到病因並製造抗體。殺死死亡沼澤中的死亡怪物並為我們帶來樣本";
                    case LanguageKey.Deutsch:
                        return "Um die Ausbreitung der Krankheit zu verhindern, müssen wir die Ursache finden und Antikörper herstellen. Töte die Monster des Todes im Sumpf des Todes und bringe uns eine Probe.";
                    case LanguageKey.Japanese:
                        return "病気の拡散を防ぐために原因を見つけて抗体を作らなければならない 死の沼から死のモンスターを倒してサンプルをもたらす";
                    case LanguageKey.Espanol:
                        return "Para prevenir la propagación de la enfermedad, necesitamos encontrar la causa y crear anticuerpos. Mata a los monstruos de la muerte en el pantano de la muerte y tráenos una muestra.";
                    case LanguageKey.Francais:
                        return "Afin d'empêcher la propagation de la maladie, nous devons trouver la cause et créer des anticorps. Tuez les monstres de la mort dans le marais de la mort et apportez-nous un échantillon.";
                    case LanguageKey.Italiano:
                        return "Per prevenire la diffusione della malattia, dobbiamo trovare la causa e creare anticorpi, uccidere i mostri della morte nella palude della morte e portarci un campione.";
                    case LanguageKey.Russian:
                        return "Чтобы остановить распространение болезни, нужно найти её причину и создать антитела. Убей чудовищ смерти на Болоте смерти и принеси нам образец.";
                }
                break;

            case 40:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "늦기 전에 샘플을 가져왔군";
                    case LanguageKey.English:
                        return "Got a sample before it's too late";
                    case LanguageKey.ChinaSimplified:
                        return "在为时已晚之前获得样品";
                    case LanguageKey.ChinaTraditional:
                        return "在為時已晚之前獲得樣品";
                    case LanguageKey.Deutsch:
                        return "Ich habe eine Probe erhalten, bevor es zu spät ist";
                    case LanguageKey.Japanese:
                        return "遅くなる前にサンプルを持ってきました";
                    case LanguageKey.Espanol:
                        return "Tengo una muestra antes de que sea demasiado tarde";
                    case LanguageKey.Francais:
                        return "J'ai un échantillon avant qu'il ne soit trop tard";
                    case LanguageKey.Italiano:
                        return "Ho un campione prima che sia troppo tardi";
                    case LanguageKey.Russian:
                        return "Ты принёс образец, пока не стало слишком поздно.";
                }
                break;

            case 41:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "샘플을 조사해 본 결과 전염병은 바이러스에 의한 것이 아니라 맹독에 의해 퍼진 저주였어";
                    case LanguageKey.English:
                        return "Examination of the samples revealed that the plague was not caused by a virus, but a curse spread by a deadly poison.";
                    case LanguageKey.ChinaSimplified:
                        return "对样本的检查表明，瘟疫不是由病毒引起的，而是一种由致命毒药传播的诅咒。";
                    case LanguageKey.ChinaTraditional:
                        return "對樣本的檢查表明，瘟疫不是由病毒引起的，而是一種由致命毒藥傳播的詛咒。";
                    case LanguageKey.Deutsch:
                        return "Die Untersuchung der Proben ergab, dass die Pest nicht durch ein Virus verursacht wurde, sondern durch einen Fluch, der durch ein tödliches Gift verbreitet wurde.";
                    case LanguageKey.Japanese:
                        return "サンプルを調べたところ、感染症はウイルスによるものではなく、猛毒によって広がった呪いでした";
                    case LanguageKey.Espanol:
                        return "El examen de las muestras reveló que la plaga no fue causada por un virus, sino por una maldición propagada por un veneno mortal.";
                    case LanguageKey.Francais:
                        return "L'examen des échantillons a révélé que la peste n'était pas causée par un virus, mais une malédiction propagée par un poison mortel.";
                    case LanguageKey.Italiano:
                        return "L'esame dei campioni ha rivelato che la peste non era causata da un virus, ma da una maledizione diffusa da un veleno mortale.";
                    case LanguageKey.Russian:
                        return "Изучение образцов показало, что мор вызван не вирусом, а проклятием, которое распространяет смертельный яд.";
                }
                break;

            case 42:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "일단 일반 해독제로는 소용이 없어 강력한 해독제가 필요해  죽음의 괴물들을 처치하면 강력한 해독제를 만드는 재료를 얻을 수 있을 거야";
                    case LanguageKey.English:
                        return "First of all, normal antidotes won't work, so you need a strong antidote. If you kill the monsters of death, you'll get the ingredients to make a strong antidote.";
                    case LanguageKey.ChinaSimplified:
                        return "首先，普通的解药是行不通的，所以你需要强力的解药，杀掉死亡怪物，就能得到制作强力解药的材料。";
                    case LanguageKey.ChinaTraditional:
                        return "首先，普通的解藥是行不通的，所以你需要強力的解藥，殺掉死亡怪物，就能得到製作強力解藥的材料。";
                    case LanguageKey.Deutsch:
                        return "Erstens funktionieren normale Gegenmittel nicht, also brauchst du ein starkes Gegenmittel. Wenn du die Monster des Todes tötest, erhältst du die Zutaten, um ein starkes Gegenmittel herzustellen.";
                    case LanguageKey.Japanese:
                        return "一度一般解毒剤としては無駄で強力な解毒剤が必要で死の怪物を倒せば強力な解毒剤を作る材料を得ることができるだろう";
                    case LanguageKey.Espanol:
                        return "En primer lugar, los antídotos normales no funcionan, así que necesitas un antídoto fuerte. Si matas a los monstruos de la muerte, obtendrás los ingredientes para hacer un antídoto fuerte.";
                    case LanguageKey.Francais:
                        return "Tout d'abord, les antidotes normaux ne fonctionneront pas, vous avez donc besoin d'un antidote puissant. Si vous tuez les monstres de la mort, vous obtiendrez les ingrédients pour fabriquer un antidote puissant.";
                    case LanguageKey.Italiano:
                        return "Prima di tutto, il normale antidoto è inutile, quindi ho bisogno di un forte antidoto.Se uccidi il pitone nella palude della morte, otterrai gli ingredienti per fare un forte antidoto.";
                    case LanguageKey.Russian:
                        return "Прежде всего, обычные противоядия не помогут, нужно сильное противоядие. Если убьёшь чудовищ смерти, получишь ингредиенты для сильного противоядия.";
                }
                break;

            case 43:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이 정도면 충분하군";
                    case LanguageKey.English:
                        return "That's enough";
                    case LanguageKey.ChinaSimplified:
                        return "够了";
                    case LanguageKey.ChinaTraditional:
                        return "夠了";
                    case LanguageKey.Deutsch:
                        return "Genug davon";
                    case LanguageKey.Japanese:
                        return "これほど十分です";
                    case LanguageKey.Espanol:
                        return "Basta de esto";
                    case LanguageKey.Francais:
                        return "Assez de ça";
                    case LanguageKey.Italiano:
                        return "Basta con questo";
                    case LanguageKey.Russian:
                        return "Этого достаточно.";
                }
                break;

            case 44:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "일단 맹독의 저주는 진정되기 시작했다더군 맹독의 저주는 죽음의 늪에 사는 히드라가 원인이야 히드라를 죽이지 않는다면 언제 또 맹독의 저주가 퍼질지 몰라";
                    case LanguageKey.English:
                        return "First of all, the curse of deadly poison has begun to subside. The curse of deadly poison is caused by the hydra that lives in the swamp of death.";
                    case LanguageKey.ChinaSimplified:
                        return "首先，死毒诅咒已经开始消退，死毒诅咒是由生活在死亡沼泽中的九头蛇造成的";
                    case LanguageKey.ChinaTraditional:
                        return "首先，劇毒詛咒已經開始消退，劇毒詛咒是由生活在死亡沼澤中的九頭蛇造成的，如果九頭蛇不被殺死，那麼死毒詛咒遲早會再次蔓延";
                    case LanguageKey.Deutsch:
                        return "Erstens hat der Fluch des tödlichen Giftes begonnen, nachzulassen. Der Fluch des tödlichen Giftes wird durch die Hydra verursacht, die im Sumpf des Todes lebt.";
                    case LanguageKey.Japanese:
                        return "一旦、猛毒の呪いは落ち着き始めた";
                    case LanguageKey.Espanol:
                        return "En primer lugar, la maldición del veneno mortal ha comenzado a disminuir. La maldición del veneno mortal es causada por la hidra que vive en el pantano de la muerte. Si no se mata a la hidra, la maldición del veneno mortal se extenderá nuevamente en algún momento.";
                    case LanguageKey.Francais:
                        return "Tout d'abord, la malédiction du poison mortel a commencé à s'estomper. La malédiction du poison mortel est causée par l'hydre qui vit dans le marais de la mort.";
                    case LanguageKey.Italiano:
                        return "Prima di tutto, la maledizione del veleno mortale ha cominciato a placarsi. La maledizione del veleno mortale è causata dall'idra che vive nella palude della morte. Se l'idra non viene uccisa, la maledizione del veleno mortale si diffonderà di nuovo prima o poi";
                    case LanguageKey.Russian:
                        return "Прежде всего, проклятие смертельного яда начало ослабевать. Проклятие смертельного яда вызывает гидра, что живёт на Болоте смерти. Если не убить гидру, проклятие смертельного яда может снова распространиться в любой момент.";
                }
                break;

            case 45:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "히드라의 죽음은 우리 모두에게 생기를 되찾아주었다.";
                    case LanguageKey.English:
                        return "The Hydra's death has rejuvenated us all.";
                    case LanguageKey.ChinaSimplified:
                        return "九头蛇的死让我们所有人都恢复了活力";
                    case LanguageKey.ChinaTraditional:
                        return "九頭蛇的死讓我們所有人都恢復了活力";
                    case LanguageKey.Deutsch:
                        return "Der Tod der Hydra hat uns alle verjüngt.";
                    case LanguageKey.Japanese:
                        return "ヒドラの死は私たち全員に生気を取り戻しました";
                    case LanguageKey.Espanol:
                        return "La muerte de la Hidra nos ha rejuvenecido a todos.";
                    case LanguageKey.Francais:
                        return "La mort de l'hydre nous a tous rajeunis.";
                    case LanguageKey.Italiano:
                        return "La morte dell'Idra ci ha ringiovanito tutti.";
                    case LanguageKey.Russian:
                        return "Смерть Гидры вернула всем нам силы.";
                }
                break;

            case 46:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "황무지 넘어  폐허 된 성엔 어둠의 근원이 데몬이 있다 폐허 된 성을 가려면 이 긴 황무지를 지나가야 하는데  중간에 오아시스는 필수이지";
                    case LanguageKey.English:
                        return "In the ruined castle beyond the wasteland, there is a demon who is the source of darkness.";
                    case LanguageKey.ChinaSimplified:
                        return "在荒原之外的废墟城堡中，有一个恶魔是黑暗的源头";
                    case LanguageKey.ChinaTraditional:
                        return "在荒原之外的廢墟城堡中，有一個惡魔是黑暗的源頭";
                    case LanguageKey.Deutsch:
                        return "In der Burgruine jenseits des Ödlandes gibt es einen Dämon, der die Quelle der Dunkelheit ist.";
                    case LanguageKey.Japanese:
                        return "荒れ地を越えて遺跡の城に暗闇の源がデーモンがある 荒廃した城を行くにはこの長い荒れ地を通り過ぎなければならないが、途中でオアシスは必須である";
                    case LanguageKey.Espanol:
                        return "En el castillo en ruinas más allá del páramo, hay un demonio que es la fuente de la oscuridad.";
                    case LanguageKey.Francais:
                        return "Dans le château en ruine au-delà du désert, il y a un démon qui est la source des ténèbres.";
                    case LanguageKey.Italiano:
                        return "Nel castello in rovina oltre la terra desolata, c'è un demone che è la fonte dell'oscurità.";
                    case LanguageKey.Russian:
                        return "В разрушенном замке за пустошью обитает демон — источник тьмы.";
                }
                break;

            case 47:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "얼마 전 황무지 괴물들이 오아시스 주변 캠프를 습격해 많은 사상자를 내고 말았어 황무지로 가서 오아시스를 안전에 지켜주게";
                    case LanguageKey.English:
                        return "Some time ago, wasteland monsters raided the camp around the oasis and caused many casualties. Go to the wasteland and keep the oasis safe.";
                    case LanguageKey.ChinaSimplified:
                        return "前段时间，荒地怪物袭击了绿洲周边的营地，造成多人伤亡，快去荒地，守住绿洲的安全";
                    case LanguageKey.ChinaTraditional:
                        return "前段時間，荒地怪物襲擊了綠洲周邊的營地，造成多人傷亡，快去荒地，守住綠洲的安全";
                    case LanguageKey.Deutsch:
                        return "Vor einiger Zeit überfielen Ödlandmonster das Lager rund um die Oase und forderten viele Opfer. Begib dich in das Ödland und beschütze die Oase.";
                    case LanguageKey.Japanese:
                        return "しばらく前に荒れ地の怪物たちがオアシス周辺のキャンプを襲撃し、多くの死傷者を出してしまった";
                    case LanguageKey.Espanol:
                        return "Hace algún tiempo, los monstruos del páramo asaltaron el campamento alrededor del oasis y causaron muchas bajas. Ve al páramo y mantén el oasis a salvo.";
                    case LanguageKey.Francais:
                        return "Il y a quelque temps, des monstres des terres désolées ont attaqué le camp autour de l'oasis et causé de nombreuses victimes. Allez dans les terres désolées et protégez l'oasis.";
                    case LanguageKey.Italiano:
                        return "Qualche tempo fa, i mostri delle terre desolate hanno fatto irruzione nell'accampamento intorno all'oasi e causato molte vittime.Vai nella terra desolata e mantieni l'oasi al sicuro.";
                    case LanguageKey.Russian:
                        return "Недавно чудовища пустоши напали на лагерь у оазиса, и погибло много людей. Отправляйся в пустошь и защити оазис.";
                }
                break;

            case 48:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "이제 오아시스는 안전해진 건가 혹시 모르니 경계를 늦춰선 안될 것 같다";
                    case LanguageKey.English:
                        return "Is the oasis safe now? I don't think we should let our guard down just in case";
                    case LanguageKey.ChinaSimplified:
                        return "绿洲现在安全吗？ 我认为我们不应该为了以防万一而放松警惕";
                    case LanguageKey.ChinaTraditional:
                        return "綠洲現在安全嗎？ 我認為我們不應該為了以防萬一而放鬆警惕";
                    case LanguageKey.Deutsch:
                        return "Ist die Oase jetzt sicher? Ich glaube nicht, dass wir für alle Fälle unvorsichtig sein sollten";
                    case LanguageKey.Japanese:
                        return "オアシスはもう安全ですか？ 万が一に備えて油断する必要はないと思います";
                    case LanguageKey.Espanol:
                        return "¿Es seguro el oasis ahora? No creo que debamos bajar la guardia por si acaso";
                    case LanguageKey.Francais:
                        return "L'oasis est-elle sûre maintenant ? Je ne pense pas que nous devrions baisser notre garde juste au cas où";
                    case LanguageKey.Italiano:
                        return "L'oasi è al sicuro adesso? Non credo che dovremmo abbassare la guardia per ogni evenienza";
                    case LanguageKey.Russian:
                        return "Теперь оазис в безопасности? Думаю, на всякий случай не стоит терять бдительность.";
                }
                break;

            case 49:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "정찰대가 황무지를 횡단하던 중 큰 봉변을 당했네 정찰대의 보고에 따르면 땅속에서 나온 괴물들이 습격하여 속수무책으로 당했다더군";
                    case LanguageKey.English:
                        return "The reconnaissance team encountered a major disaster while crossing the wasteland. According to the reconnaissance team's report, they were attacked by monsters from the ground and were helpless.";
                    case LanguageKey.ChinaSimplified:
                        return "侦察队在穿越荒原时遇到了大灾难，根据侦察队的报告，他们遭到了地面怪物的袭击，束手无策。";
                    case LanguageKey.ChinaTraditional:
                        return "偵察隊在穿越荒原時遇到了大災難，根據偵察隊的報告，他們遭到了地面怪物的襲擊，束手無策。";
                    case LanguageKey.Deutsch:
                        return "Als das Aufklärungsteam das Ödland durchquerte, geriet es in eine große Katastrophe. Dem Bericht des Aufklärungsteams zufolge wurden sie von Monstern vom Boden aus angegriffen und waren hilflos.";
                    case LanguageKey.Japanese:
                        return "偵察隊が荒れ地を横断している間に大きな糞便に遭った。";
                    case LanguageKey.Espanol:
                        return "El equipo de reconocimiento se encontró con un gran desastre mientras cruzaba el páramo. Según el informe del equipo de reconocimiento, fueron atacados por monstruos desde el suelo y quedaron indefensos.";
                    case LanguageKey.Francais:
                        return "L'équipe de reconnaissance a rencontré une catastrophe majeure en traversant le terrain vague.Selon le rapport de l'équipe de reconnaissance, ils ont été attaqués par des monstres depuis le sol et étaient impuissants.";
                    case LanguageKey.Italiano:
                        return "La squadra di ricognizione ha incontrato un grave disastro mentre attraversava la terra desolata: secondo il rapporto della squadra di ricognizione, sono stati attaccati da mostri da terra ed erano indifesi.";
                    case LanguageKey.Russian:
                        return "Разведотряд, пересекая пустошь, попал в большую беду. По докладу разведотряда, на них напали чудовища из-под земли, и они оказались беспомощны.";
                }
                break;
            case 50:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "자이언트의 웜의 독성 때문에 더 큰 피해를 입었어  다행히 강력한 해독제로 치유가 가능해 최악의 상황은 모면했다";
                    case LanguageKey.English:
                        return "Due to the poison of the giant's worm, it suffered more damage. Fortunately, it was cured with a powerful antidote, so the worst was averted.";
                    case LanguageKey.ChinaSimplified:
                        return "由于巨人虫的毒，它受到的伤害更大，幸好有强大的解药治愈了它，才避免了最坏的结果。";
                    case LanguageKey.ChinaTraditional:
                        return "由於巨人蟲的毒，它受到的傷害更大，幸好有強大的解藥治癒了它，才避免了最壞的結果。";
                    case LanguageKey.Deutsch:
                        return "Durch das Gift des Riesenwurms erlitt es größeren Schaden. Glücklicherweise konnte es mit einem starken Gegenmittel geheilt werden, sodass das Schlimmste abgewendet werden konnte.";
                    case LanguageKey.Japanese:
                        return "ジャイアントのワームの毒性のためにより大きな被害を受け、幸い強力な解毒剤で治癒が可能で最悪の状況は募った";
                    case LanguageKey.Espanol:
                        return "Debido al veneno del gusano del gigante, sufrió más daños, pero afortunadamente se curó con un poderoso antídoto, por lo que se evitó lo peor.";
                    case LanguageKey.Francais:
                        return "En raison du poison du ver du géant, il a subi plus de dégâts. Heureusement, il a été guéri avec un antidote puissant, de sorte que le pire a été évité.";
                    case LanguageKey.Italiano:
                        return "A causa del veleno del verme del gigante, ha subito più danni, fortunatamente è stato curato con un potente antidoto, così il peggio è stato scongiurato.";
                    case LanguageKey.Russian:
                        return "Из-за яда гигантского червя ущерб оказался ещё больше. К счастью, помогло сильное противоядие, так что худшего удалось избежать.";
                }
                break;

            case 51:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "폐허 된 성으로 가는 길이 한층 가까워졌군";
                    case LanguageKey.English:
                        return "The road to the ruined castle is getting closer";
                    case LanguageKey.ChinaSimplified:
                        return "通往废墟城堡的路越来越近了";
                    case LanguageKey.ChinaTraditional:
                        return "通往廢墟城堡的路越來越近了";
                    case LanguageKey.Deutsch:
                        return "Der Weg zur Burgruine rückt immer näher";
                    case LanguageKey.Japanese:
                        return "廃墟の城へ行く道が一層近くなったな";
                    case LanguageKey.Espanol:
                        return "El camino hacia el castillo en ruinas está cada vez más cerca.";
                    case LanguageKey.Francais:
                        return "La route du château en ruine se rapproche";
                    case LanguageKey.Italiano:
                        return "La strada per il castello in rovina si sta avvicinando";
                    case LanguageKey.Russian:
                        return "Мы всё ближе к разрушенному замку.";
                }
                break;

            case 52:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "황무지의 끝은 타이탄이라는 거대한 괴물이 지키고 있지 거대한 몸집만큼 광범위한 공격으로 대규모 학살을 해  많은 병력을 동원하는 건 큰 피해를 입을 수 있어";
                    case LanguageKey.English:
                        return "The edge of the wasteland is guarded by a giant monster called Titan. Massacre with a wide range of attacks as large as its body, and mobilizing a large number of troops can cause great damage.";
                    case LanguageKey.ChinaSimplified:
                        return "荒原的尽头，守卫着一头名为泰坦的巨型怪物，身躯庞大，攻击范围广的杀戮，调动大量兵力可以造成巨大的伤害。";
                    case LanguageKey.ChinaTraditional:
                        return "荒原的盡頭，守衛著一頭名為泰坦的巨型怪物，身軀龐大，攻擊範圍廣的殺戮，調動大量兵力可以造成巨大的傷害。";
                    case LanguageKey.Deutsch:
                        return "Das Ende des Ödlandes wird von einem riesigen Monster namens Titan bewacht. Massaker mit einer Vielzahl von Angriffen, die so groß sind wie sein Körper, und die Mobilisierung einer großen Anzahl von Truppen können großen Schaden anrichten.";
                    case LanguageKey.Japanese:
                        return "荒れ地の終わりは、タイタンという巨大な怪物が守っています。";
                    case LanguageKey.Espanol:
                        return "El final del páramo está custodiado por un monstruo gigante llamado Titán.Masacre con una amplia gama de ataques tan grandes como su cuerpo es grande, y movilizando una gran cantidad de tropas puede causar un gran daño.";
                    case LanguageKey.Francais:
                        return "Le bord de la friche est gardé par un monstre géant appelé Titan Massacre avec un large éventail d'attaques aussi grand que son corps, et la mobilisation d'un grand nombre de troupes peut causer de gros dégâts.";
                    case LanguageKey.Italiano:
                        return "La fine della terra desolata è sorvegliata da un mostro gigante chiamato Titano, il massacro con una vasta gamma di attacchi tanto grande quanto il suo corpo è grande e la mobilitazione di un gran numero di truppe può causare gravi danni.";
                    case LanguageKey.Russian:
                        return "Край пустоши охраняет огромное чудовище по имени Титан. Его атаки накрывают площадь под стать его огромному телу и устраивают настоящую резню, поэтому большое войско понесёт тяжёлые потери.";
                }
                break;

            case 53:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "자네라면 저 거대한 타이탄을 혼자서 처치할 수 있을 거야 명심해 저 타이탄은 지금까지 상대했던 괴물들과는 차원이 다르다";
                    case LanguageKey.English:
                        return "You should be able to take down that gigantic titan all by yourself. Keep in mind, that titan is unlike any monster you've ever faced.";
                    case LanguageKey.ChinaSimplified:
                        return "你应该能够独自打倒那个巨大的泰坦。记住，那个泰坦不同于你曾经面对过的任何怪物。";
                    case LanguageKey.ChinaTraditional:
                        return "你應該能夠獨自打倒那個巨大的泰坦。記住，那個泰坦不同於你曾經面對過的任何怪物。";
                    case LanguageKey.Deutsch:
                        return "Sie sollten in der Lage sein, diesen gigantischen Titanen ganz alleine zu besiegen. Denken Sie daran, dass dieser Titan anders ist als jedes Monster, dem Sie jemals gegenübergestanden haben.";
                    case LanguageKey.Japanese:
                        return "君なら、あの巨大なタイタンを一人で倒せるだろう。";
                    case LanguageKey.Espanol:
                        return "Deberías poder derrotar a ese titán gigantesco por ti mismo. Ten en cuenta que ese titán no se parece a ningún otro monstruo al que te hayas enfrentado.";
                    case LanguageKey.Francais:
                        return "Vous devriez être capable d'abattre ce gigantesque titan tout seul. Gardez à l'esprit que ce titan ne ressemble à aucun monstre que vous ayez jamais affronté.";
                    case LanguageKey.Italiano:
                        return "Dovresti essere in grado di abbattere quel gigantesco titano da solo. Tieni presente che quel titano è diverso da qualsiasi mostro tu abbia mai affrontato.";
                    case LanguageKey.Russian:
                        return "Ты должен суметь одолеть этого гигантского Титана в одиночку. Помни: этот Титан не похож ни на одно чудовище, с которым ты сталкивался.";
                }
                break;

            case 54:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "그대는 상상을 뛰어넘는 영웅이야 목숨을 걸면서까지 타이탄을 처치했어";
                    case LanguageKey.English:
                        return "You are a hero beyond imagination. You killed a titan even at the risk of your life.";
                    case LanguageKey.ChinaSimplified:
                        return "你是一个超乎想象的英雄，你冒着生命危险杀死了一个泰坦。";
                    case LanguageKey.ChinaTraditional:
                        return "你是一個超乎想像的英雄，你冒著生命危險殺死了一個泰坦。";
                    case LanguageKey.Deutsch:
                        return "Du bist ein Held jenseits aller Vorstellungskraft. Du hast einen Titanen getötet, selbst unter Einsatz deines Lebens.";
                    case LanguageKey.Japanese:
                        return "君は想像を上回る英雄だから命をかけながらまでタイタンを倒した";
                    case LanguageKey.Espanol:
                        return "Eres un héroe más allá de la imaginación Mataste a un titán incluso a riesgo de tu vida.";
                    case LanguageKey.Francais:
                        return "Vous êtes un héros au-delà de l'imagination, vous avez tué un titan même au péril de votre vie.";
                    case LanguageKey.Italiano:
                        return "Sei un eroe oltre ogni immaginazione, hai ucciso un titano anche a rischio della tua vita.";
                    case LanguageKey.Russian:
                        return "Ты герой, превзошедший всякое воображение. Ты убил Титана, даже рискуя жизнью.";
                }
                break;

            case 55:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "드디어 폐허 된 성에 도착했다  예전에 가장 번성했던 곳이었지  데몬에 의해 파괴되기 전까진 말이야";
                    case LanguageKey.English:
                        return "We finally arrived at the ruined castle, which used to be the most prosperous until it was destroyed by demons.";
                    case LanguageKey.ChinaSimplified:
                        return "我们终于到达了废墟城堡，在被恶魔摧毁之前，这里曾经是最繁华的。";
                    case LanguageKey.ChinaTraditional:
                        return "我們終於到達了廢墟城堡，在被惡魔摧毀之前，這裡曾經是最繁華的。";
                    case LanguageKey.Deutsch:
                        return "Schließlich erreichten wir die Burgruine, die einst die wohlhabendste war, bis sie von Dämonen zerstört wurde.";
                    case LanguageKey.Japanese:
                        return "ついに廃墟になった城に到着した以前に最も繁栄していたところだったのはデーモンによって破壊されるまでのことだ。";
                    case LanguageKey.Espanol:
                        return "Finalmente llegamos al castillo en ruinas, que solía ser el más próspero hasta que fue destruido por los demonios.";
                    case LanguageKey.Francais:
                        return "Nous sommes finalement arrivés au château en ruine, qui était le plus prospère jusqu'à ce qu'il soit détruit par des démons.";
                    case LanguageKey.Italiano:
                        return "Finalmente arrivammo al castello in rovina, che era il più prospero fino a quando non fu distrutto dai demoni.";
                    case LanguageKey.Russian:
                        return "Наконец мы добрались до разрушенного замка, который был самым процветающим местом, пока его не разрушили демоны.";
                }
                break;

            case 56:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "지금 저기엔 데몬의 수족들이 점령하고 있어  조만간 1선발대가 대규모 공격을 시작할 거다 자네는 따로 할 일이 있네 폐허 된 성으로 몰래 잠입하여 내부를 교란해 줬으면 해";
                    case LanguageKey.English:
                        return "Right now, demons are taking over there, so soon the 1st advance team will launch a large-scale attack. You have something else to do. I want you to sneak into the ruined castle and disturb the inside.";
                    case LanguageKey.ChinaSimplified:
                        return "现在那边已经被恶魔占领了，第一先遣队马上就要发动大规模进攻了，你还有事，我要你潜入废墟城堡，扰乱里面。";
                    case LanguageKey.ChinaTraditional:
                        return "現在那邊已經被惡魔佔領了，第一先遣隊馬上就要發動大規模進攻了，你還有事，我要你潛入廢墟城堡，擾亂裡面。";
                    case LanguageKey.Deutsch:
                        return "Im Moment ist es von Dämonengliedern besetzt, und früher oder später wird das 1. Vorausteam einen groß angelegten Angriff starten. Du hast etwas anderes zu tun. Ich möchte, dass du dich in die Burgruine schleichst und das Innere verstörst.";
                    case LanguageKey.Japanese:
                        return "今そこにはデーモンの水族たちが占領しており、近いうちに1先発隊が大規模攻撃を始めるだろう君は別にすることがあるんだ 廃墟された城にこっそり潜入して内部を乱してほしい";
                    case LanguageKey.Espanol:
                        return "En este momento, los demonios se están apoderando de allí, por lo que pronto el primer equipo de avanzada lanzará un ataque a gran escala. Tienes algo más que hacer. Quiero que entres sigilosamente en el castillo en ruinas y perturbes el interior.";
                    case LanguageKey.Francais:
                        return "En ce moment même, les démons s'installent là-bas, alors bientôt la 1ère équipe avancée lancera une attaque à grande échelle. Vous avez autre chose à faire. Je veux que vous vous faufiliez dans le château en ruine et que vous trouviez l'intérieur.";
                    case LanguageKey.Italiano:
                        return "In questo momento, ci sono membra di demoni che lo occupano, e prima o poi la prima squadra avanzata lancerà un attacco su larga scala. Hai qualcos'altro da fare. Voglio che ti intrufoli nel castello in rovina e disturbi l'interno.";
                    case LanguageKey.Russian:
                        return "Сейчас там хозяйничают демоны, и скоро первый передовой отряд начнёт масштабное наступление. У тебя другое задание. Я хочу, чтобы ты тайно проник в разрушенный замок и посеял смятение внутри.";
                }
                break;

            case 57:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "드디어 폐허 된 성을 탈환했어  자네가 없었다면 성공하지 못했을 거야";
                    case LanguageKey.English:
                        return "I finally recaptured the ruined castle. Without you, I wouldn't have succeeded.";
                    case LanguageKey.ChinaSimplified:
                        return "我终于夺回了废墟城堡，没有你，我不可能成功。";
                    case LanguageKey.ChinaTraditional:
                        return "我終於奪回了廢墟城堡，沒有你，我不可能成功。";
                    case LanguageKey.Deutsch:
                        return "Endlich habe ich die Burgruine zurückerobert. Ohne Euch wäre mir das nicht gelungen.";
                    case LanguageKey.Japanese:
                        return "ついに廃墟の城を奪還したので、あなたがいなければ成功しなかったでしょう";
                    case LanguageKey.Espanol:
                        return "Finalmente recuperé el castillo en ruinas. Sin ti, no lo habría logrado.";
                    case LanguageKey.Francais:
                        return "J'ai finalement repris le château en ruine. Sans vous, je n'aurais pas réussi.";
                    case LanguageKey.Italiano:
                        return "Alla fine ho riconquistato il castello in rovina, senza di te non ci sarei riuscito.";
                    case LanguageKey.Russian:
                        return "Наконец-то разрушенный замок отвоёван. Без тебя мне бы это не удалось.";
                }
                break;

            case 58:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "폐허 된 성 안에는 암흑 던전이 존재해 여기서 강력한 어둠의 기운이 느껴져 암흑 던전으로 정찰대를 보내봤지만 한참 소식이 없는걸 보니 무슨 일이 생긴 것 같아";
                    case LanguageKey.English:
                        return "There is a dark dungeon inside the ruined castle, and I felt a strong dark energy here, so I sent a scout to the dark dungeon, but seeing no news for a while, I think something happened.";
                    case LanguageKey.ChinaSimplified:
                        return "废墟城堡内部有一个黑暗地牢，我感觉到这里有一股浓郁的黑暗能量，于是我派了一个侦察兵前往黑暗地牢，但一时不见消息，我想是出事了。";
                    case LanguageKey.ChinaTraditional:
                        return "廢墟城堡內部有一個黑暗地牢，我感覺到這裡有一股濃郁的黑暗能量，於是我派了一個偵察兵前往黑暗地牢，但一時不見消息，我想是出事了。";
                    case LanguageKey.Deutsch:
                        return "In der Burgruine gibt es einen dunklen Kerker, und ich habe hier eine starke dunkle Energie gespürt, also habe ich einen Späher in den dunklen Kerker geschickt, aber als ich eine Weile keine Neuigkeiten sah, glaube ich, dass etwas passiert ist.";
                    case LanguageKey.Japanese:
                        return "荒廃した城の中には暗黒ダンジョンが存在し、ここで強力な闇のオーラが感じられ、暗黒ダンジョンで偵察隊を送ってみたが、しばらくニュースがないのを見ると何が起こったようだ。";
                    case LanguageKey.Espanol:
                        return "Hay una mazmorra oscura dentro del castillo en ruinas, y sentí una fuerte energía oscura aquí, así que envié un explorador a la mazmorra oscura, pero no vi noticias por un tiempo, creo que algo sucedió.";
                    case LanguageKey.Francais:
                        return "Il y a un donjon sombre à l'intérieur du château en ruine, et j'ai ressenti une forte énergie sombre ici, alors j'ai envoyé un éclaireur dans le donjon sombre, mais ne voyant aucune nouvelle pendant un moment, je pense que quelque chose s'est passé.";
                    case LanguageKey.Italiano:
                        return "C'è un sotterraneo oscuro all'interno del castello in rovina, e ho sentito una forte energia oscura qui, quindi ho inviato uno scout nel sotterraneo oscuro, ma non vedendo notizie per un po', penso che sia successo qualcosa.";
                    case LanguageKey.Russian:
                        return "Внутри разрушенного замка есть тёмное подземелье. Я почувствовал там сильную тёмную энергию и отправил в тёмное подземелье разведчика, но от него давно нет вестей. Думаю, что-то случилось.";
                }
                break;

            case 59:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "자네가 들어가 조사를 해보게  무리는 하지 않아도 되니 위험하면 그 즉시 돌아오게";
                    case LanguageKey.English:
                        return "You don't have to force yourself to go in and investigate. If it's dangerous, come back immediately.";
                    case LanguageKey.ChinaSimplified:
                        return "不用勉强自己进去查探，如果有危险，马上回来。";
                    case LanguageKey.ChinaTraditional:
                        return "不用勉強自己進去查探，如果有危險，馬上回來。";
                    case LanguageKey.Deutsch:
                        return "Sie müssen sich nicht dazu zwingen, hineinzugehen und Nachforschungen anzustellen. Wenn es gefährlich ist, kommen Sie sofort zurück.";
                    case LanguageKey.Japanese:
                        return "君が入って調査をしてみるように無理はしなくてもいいから危険ならすぐに戻ってくる";
                    case LanguageKey.Espanol:
                        return "No tienes que obligarte a entrar e investigar, si es peligroso, vuelve inmediatamente.";
                    case LanguageKey.Francais:
                        return "Vous n'avez pas à vous forcer à entrer et à enquêter. Si c'est dangereux, revenez immédiatement.";
                    case LanguageKey.Italiano:
                        return "Non devi sforzarti di entrare e indagare: se è pericoloso, torna subito.";
                    case LanguageKey.Russian:
                        return "Не заставляй себя идти внутрь и разведывать через силу. Если будет опасно, сразу возвращайся.";
                }
                break;

            case 60:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "아! 무사했군 정말 걱정 많이 했네";
                    case LanguageKey.English:
                        return "ah! I was all right, I was really worried";
                    case LanguageKey.ChinaSimplified:
                        return "啊！ 我没事，我真的很担心";
                    case LanguageKey.ChinaTraditional:
                        return "啊！ 我沒事，我真的很擔心";
                    case LanguageKey.Deutsch:
                        return "Ah! Mir ging es gut, ich war wirklich besorgt";
                    case LanguageKey.Japanese:
                        return "ああ！ 無事だった 本当に心配たくさんした";
                    case LanguageKey.Espanol:
                        return "¡ah! estaba bien, estaba muy preocupada";
                    case LanguageKey.Francais:
                        // Here the no-break space follows "ah" and precedes the exclamation mark,
                        // so the interjection and its punctuation stay on one line when wrapped.
                        return "ah\u00A0! J'allais bien, j'étais vraiment inquiet";
                    case LanguageKey.Italiano:
                        return "ah! Stavo bene, ero davvero preoccupato";
                    case LanguageKey.Russian:
                        return "Ах! Ты цел, а я так волновался.";
                }
                break;

            case 61:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "데몬을 찾았네! 성 내부 가장 안쪽에 방은 봉인으로 감추어져 있었지 수많은 사람들이 산 채로 끌려가 제물로 바쳐지고 있어 이 제물로 데몬은 어둠의 기운이 더욱 강력해지고 있다";
                    case LanguageKey.English:
                        return "I found the daemon! The innermost room inside the castle was hidden with a seal. Countless people were dragged alive and offered as sacrifices, and with this offering, the demon's dark energy is getting stronger.";
                    case LanguageKey.ChinaSimplified:
                        return "我找到守护进程了！ 城堡内最里面的房间被封印，无数人被活活拖来献祭，随着这些祭品，恶魔的黑暗能量越来越强。";
                    case LanguageKey.ChinaTraditional:
                        return "我找到守護進程了！ 城堡內最裡面的房間被封印，無數人被活活拖來獻祭，隨著這些祭品，惡魔的黑暗能量越來越強。";
                    case LanguageKey.Deutsch:
                        return "Ich habe den Dämon gefunden! Der innerste Raum im Inneren des Schlosses wurde mit einem Siegel verschlossen. Unzählige Menschen wurden lebendig gezerrt und als Opfer dargebracht, und mit dieser Opfergabe wird die dunkle Energie des Dämons immer stärker.";
                    case LanguageKey.Japanese:
                        return "デーモンを見つけました！ 城内部一番奥に部屋は封印で隠されていたのに、数多くの人々が山のまま引きずられて供物に捧げられており、この供物でデーモンは闇のオーラがより強力になっている。";
                    case LanguageKey.Espanol:
                        return "¡Encontré al demonio! La habitación más interna dentro del castillo fue ocultada con un sello, innumerables personas fueron arrastradas vivas y ofrecidas como sacrificios, y con esta ofrenda, la energía oscura del demonio se está fortaleciendo.";
                    case LanguageKey.Francais:
                        return "J'ai trouvé le démon ! La pièce la plus profonde à l'intérieur du château était cachée par un sceau. D'innombrables personnes ont été traînées vivantes et offertes en sacrifice, et avec cette offrande, l'énergie sombre du démon se renforce.";
                    case LanguageKey.Italiano:
                        return "Ho trovato il demone! La stanza più interna all'interno del castello era nascosta con un sigillo.Innumerevoli persone furono trascinate vive e offerte in sacrificio, e con questa offerta l'energia oscura del demone si sta rafforzando.";
                    case LanguageKey.Russian:
                        return "Я нашёл демона! Самая дальняя комната замка была скрыта печатью. Бесчисленных людей притаскивали туда живыми и приносили в жертву, и от этих жертв тёмная энергия демона становится всё сильнее.";
                }
                break;

            case 62:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "데몬의 수족들이 어디서 왔는데 우리를 모두 포위했네 나는 남은 병사들과 데몬의 수족들을 맞서 싸울 테니 자네는 데몬을 쫓아 봉인된 방으로 나아가게";
                    case LanguageKey.English:
                        return "Where did the demon's limbs come from? They surrounded us all. I will fight the remaining soldiers and the demon's limbs.";
                    case LanguageKey.ChinaSimplified:
                        return "恶魔的肢体是从哪里来的？他们把我们都包围了。剩下的士兵和恶魔的肢体我会打的。";
                    case LanguageKey.ChinaTraditional:
                        return "惡魔的肢體是從哪裡來的？他們把我們都包圍了。剩下的士兵和惡魔的肢體我會打的。";
                    case LanguageKey.Deutsch:
                        return "Woher kamen die Gliedmaßen des Dämons? Sie umzingelten uns alle. Ich werde gegen die verbleibenden Soldaten und die Gliedmaßen des Dämons kämpfen.";
                    case LanguageKey.Japanese:
                        return "デーモンの手族がどこから来たのに私たちをすべて包囲した。";
                    case LanguageKey.Espanol:
                        return "¿De dónde vinieron las extremidades del demonio? Nos rodearon a todos. Lucharé contra los soldados restantes y las extremidades del demonio.";
                    case LanguageKey.Francais:
                        // The no-break space keeps the French question mark attached to "démon"
                        // when the text wraps.
                        return "D'où viennent les membres du démon\u00A0? Ils nous ont tous entourés. Je vais combattre les soldats restants et les membres du démon.";
                    case LanguageKey.Italiano:
                        return "Da dove vengono le membra del demone? Ci hanno circondati tutti. Combatterò contro i soldati rimasti e le membra del demone.";
                    case LanguageKey.Russian:
                        return "Откуда взялись приспешники демона? Они окружили нас всех. Я с оставшимися солдатами буду сражаться с приспешниками демона.";
                }
                break;

            case 63:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean:
                        return "자네의 잠재력을 믿고 있었다네  대단한 일을 해냈어 이로써 어둠의 기운으로부터 종지부를 찍었군";
                    case LanguageKey.English:
                        return "I believed in your potential. You did a great job. This put an end to the dark energy.";
                    case LanguageKey.ChinaSimplified:
                        return "我相信你的潜力。你做得很好。这结束了黑暗能量。";
                    case LanguageKey.ChinaTraditional:
                        return "我相信你的潛力。你做得很好。這結束了黑暗能量。";
                    case LanguageKey.Deutsch:
                        return "Ich habe an Ihr Potenzial geglaubt. Sie haben großartige Arbeit geleistet. Das hat der dunklen Energie ein Ende gesetzt.";
                    case LanguageKey.Japanese:
                        return "君の潜在力を信じていた君のすごいことをしてきたのでこれで闇のオーラから終止符を打った";
                    case LanguageKey.Espanol:
                        return "Creí en tu potencial. Hiciste un gran trabajo. Esto puso fin a la energía oscura.";
                    case LanguageKey.Francais:
                        return "Je croyais en ton potentiel, tu as fait un excellent travail, cela a mis fin à l'énergie noire.";
                    case LanguageKey.Italiano:
                        return "Ho creduto nel tuo potenziale, hai fatto un ottimo lavoro, questo ha messo fine all'energia oscura.";
                    case LanguageKey.Russian:
                        return "Я верил в твои силы. Ты проделал огромную работу. Так был положен конец тёмной энергии.";
                }
                break;
        }

        // Shared fallback for any index outside 0 to 63 and for a valid index whose inner switch
        // lacked the current language; both give an empty dialogue line rather than null.
        return "";
    }
}
