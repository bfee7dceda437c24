/*
 * Turns a game-side key into display text in the player's current language. It reads
 * PlayerInfo.CurrLanguage afresh on every call, so a language change shows up in the next string
 * requested. Level formats a numeric level with a localized word placed before or after the
 * digits. Word maps a LocalizeKey to a fixed word through a switch on the key and then a switch on
 * the language. Both methods are static and keep no state of their own, so callers need no
 * instance and no setup beyond PlayerInfo holding a language. A key or language without a listed
 * case comes back as an empty string, never null.
 */
using UnityEngine;


/// <summary>
/// The class derives from MonoBehaviour, yet its members are all static and touch no instance or
/// component data. Its methods can be called as Localize_Base.Level or Localize_Base.Word without
/// the script being attached to any GameObject. To support another language, add a case to Level
/// and to every inner switch in Word. A block that lacks the case still compiles, but it quietly
/// returns an empty string for that language.
/// </summary>
public class Localize_Base : MonoBehaviour
{
    /// <summary>
    /// Builds the level label by joining a localized word with the digits of level. Because level
    /// is a uint it cannot be negative. uint.ToString() with no format gives plain digits without
    /// group separators, so 1500 becomes "Level 1500" in English rather than "Level 1,500". Zero is
    /// not special-cased and yields "Level 0". Word order depends on the language: most put the
    /// word first with a space, while both Chinese settings append a suffix with no space.
    /// </summary>
    public static string Level(uint level)
    {
        // The language is read at call time, not cached, so the label matches whatever
        // PlayerInfo.CurrLanguage holds at that moment. A label built earlier keeps its old
        // language until it is requested again.
        switch (PlayerInfo.CurrLanguage)
        {
            // Prefix form: the word, one space, then the digits, so level 12 gives "레벨 12".
            // English, Deutsch, Japanese, Espanol, Francais, Italiano and Russian follow the same
            // pattern with their own word and the same single space.
            case LanguageKey.Korean:
                return "레벨 " + level.ToString();
            case LanguageKey.English:
                return "Level " + level.ToString();
            // Suffix form: the digits come first and the character is appended directly with no
            // space between them, so level 12 gives "12级" and level 0 gives "0级".
            case LanguageKey.ChinaSimplified:
                return level.ToString() + "级";
            // Returns exactly the same suffix as ChinaSimplified, so both Chinese settings produce
            // identical level labels here. This differs from several Word entries, where the two
            // settings return different characters.
            case LanguageKey.ChinaTraditional:
                return level.ToString() + "级";
            // Deutsch shares the English prefix, so level 3 gives "Level 3" for both languages.
            // Its entry under the Score key in Word is a different word.
            case LanguageKey.Deutsch:
                return "Level " + level.ToString();
            case LanguageKey.Japanese:
                return "レベル " + level.ToString();
            case LanguageKey.Espanol:
                return "Nivel " + level.ToString();
            case LanguageKey.Francais:
                // Espanol, Francais and Italiano each use their own prefix, but the shape is the
                // same: level 5 gives "Niveau 5" for Francais.
                return "Niveau " + level.ToString();
            case LanguageKey.Italiano:
                return "Livello " + level.ToString(); 
            // Russian keeps the prefix order with a Cyrillic word, so level 40 gives "Уровень 40".
            case LanguageKey.Russian:
                return "Уровень " + level.ToString();
        }
        // Reached only when CurrLanguage matches none of the ten cases above, for example a
        // LanguageKey value with no case here or an integer cast to the enum. The caller then gets
        // an empty string instead of an exception, and the digits are dropped along with the word.
        return "";
    }

    /// <summary>
    /// Looks up a single fixed word for key in the current language. The outer switch picks the
    /// key, and the inner switch picks the language and returns directly. Nothing is formatted, so
    /// numbers, punctuation and spacing around the word must be added by the caller. An unlisted
    /// key and an unlisted language both end at the final return with an empty string, so the
    /// result alone cannot tell those two cases apart.
    /// </summary>
    public static string Word(LocalizeKey key)
    {
        // Each outer case is self-contained. Its inner switch returns on a match, and the break
        // that follows exits this switch when the language has no case there, leading to the
        // fallback at the end of the method.
        switch (key)
        {
            // Ranking: both Chinese settings share the same two characters. The other languages
            // each return a single word with no trailing space.
            case LocalizeKey.Ranking:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "순위";
                    case LanguageKey.English: return "Ranking"; 
                    case LanguageKey.ChinaSimplified: return "排行"; 
                    case LanguageKey.ChinaTraditional: return "排行"; 
                    case LanguageKey.Deutsch: return "Rangfolge"; 
                    case LanguageKey.Japanese: return "ランキング"; 
                    case LanguageKey.Espanol: return "Clasificación"; 
                    case LanguageKey.Francais: return "Classement"; 
                    // Italiano returns a lowercase word, while the other Latin-script entries in
                    // this block are capitalized. Text is returned exactly as written, so any
                    // capitalization a label needs must come from this entry or from the caller.
                    case LanguageKey.Italiano: return "classifica"; 
                    case LanguageKey.Russian: return "Рейтинг"; 
                }
                // C# forbids falling from one case section into the next. The end of this section
                // is reachable whenever the inner switch finds no language, so the break is
                // required for the code to compile. Every outer case below ends the same way, and
                // leaving the break off a new block is a compile error, not a silent fall-through
                // into the next key.
                break;
            // Name: English and Deutsch return the same word, and both Chinese settings return the
            // same characters. The block lists the same ten languages as Level.
            case LocalizeKey.Name:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "이름";
                       case LanguageKey.English:             return "Name";
                       case LanguageKey.ChinaSimplified:             return "姓名";
                       case LanguageKey.ChinaTraditional:             return "姓名";
                       case LanguageKey.Deutsch:             return "Name";
                       case LanguageKey.Japanese:             return "名前";
                       case LanguageKey.Espanol:             return "Nombre";
                       case LanguageKey.Francais:             return "Nom";
                       case LanguageKey.Italiano:             return "Nome";
                       case LanguageKey.Russian:             return "Имя";
                }
                break;
            // The Score key returns level words, not a separate term. For Korean, English,
            // Japanese, Espanol, Francais, Italiano and Russian, these are the same words Level
            // puts before the digits, so Word(LocalizeKey.Score) matches Level's prefix in those
            // languages. Deutsch uses a different word here, and Traditional Chinese uses
            // different characters from Simplified, while Level gives both Chinese settings the
            // same suffix.
            case LocalizeKey.Score:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "레벨";
                       case LanguageKey.English:             return "Level";
                       case LanguageKey.ChinaSimplified:             return "等级";
                       case LanguageKey.ChinaTraditional:             return "等級";
                       case LanguageKey.Deutsch:             return "Eben";
                       case LanguageKey.Japanese:             return "レベル";
                       case LanguageKey.Espanol:             return "Nivel";
                       case LanguageKey.Francais:             return "Niveau";
                       case LanguageKey.Italiano:             return "Livello";
                       case LanguageKey.Russian:             return "Уровень";
                }
                break;
            // Teleportation: English and Deutsch share one spelling, and the Espanol and Francais
            // entries carry accented characters. Any font that renders these labels must include
            // those glyphs as well as Hangul, CJK and Cyrillic.
            case LocalizeKey.Teleportation:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "순간 이동";
                       case LanguageKey.English:             return "Teleportation";
                       case LanguageKey.ChinaSimplified:             return "传送";
                       case LanguageKey.ChinaTraditional:             return "傳送";
                       case LanguageKey.Deutsch:             return "Teleportation";
                       case LanguageKey.Japanese:             return "テレポーテーション";
                       case LanguageKey.Espanol:             return "Teletransportación";
                       case LanguageKey.Francais:             return "Téléportation";
                       case LanguageKey.Italiano:             return "Teletrasporto";
                       case LanguageKey.Russian:             return "Телепортация";
                }
                break;
            // MaxLevel returns a whole phrase, with the noun and its qualifier in a different
            // order per language (qualifier first in English, after the noun in Francais and
            // Italiano). The result should be treated as one unit rather than built from Level's
            // prefix plus another word.
            case LocalizeKey.MaxLevel:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "최대 레벨";
                       case LanguageKey.English:             return "Max Level";
                       case LanguageKey.ChinaSimplified:             return "最高等级";
                       case LanguageKey.ChinaTraditional:             return "最高等級";
                       case LanguageKey.Deutsch:             return "Maximales Level";
                       case LanguageKey.Japanese:             return "最大レベル";
                       case LanguageKey.Espanol:             return "Máximo nivel";
                       case LanguageKey.Francais:             return "Niveau maximum";
                       case LanguageKey.Italiano:             return "livello massimo";
                       case LanguageKey.Russian:             return "Максимальный уровень";
                }
                break;
            // Cooldown returns only the label text. No duration is formatted here, so any number
            // and its unit, such as Word(LocalizeKey.Second), must be added by the caller. The
            // Espanol and Italiano entries begin in lowercase.
            case LocalizeKey.Cooldown:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "재사용 대기시간";
                       case LanguageKey.English:             return "Cooldown Time";
                       case LanguageKey.ChinaSimplified:             return "冷却时间";
                       case LanguageKey.ChinaTraditional:             return "冷卻時間";
                       case LanguageKey.Deutsch:             return "Abklingzeit";
                       case LanguageKey.Japanese:             return "クールダウン時間";
                       case LanguageKey.Espanol:             return "tiempo de enfriamiento";
                       case LanguageKey.Francais:             return "Temps de recharge";
                       case LanguageKey.Italiano:             return "tempo di raffreddamento";
                       case LanguageKey.Russian:             return "Время перезарядки";
                }
                break;
            // Start: the Espanol entry begins in lowercase while the others are capitalized, and
            // Korean and both Chinese settings return two-character words.
            case LocalizeKey.Start:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "시작";
                       case LanguageKey.English:             return "Start";
                       case LanguageKey.ChinaSimplified:             return "开始";
                       case LanguageKey.ChinaTraditional:             return "開始";
                       case LanguageKey.Deutsch:             return "Anfang";
                       case LanguageKey.Japanese:             return "始める";
                       case LanguageKey.Espanol:             return "comienzo";
                       case LanguageKey.Francais:             return "Commencer";
                       case LanguageKey.Italiano:             return "Inizio";
                       case LanguageKey.Russian:             return "Начать";
                }
                break;
            // Next: the Espanol, Francais and Italiano entries begin in lowercase. ChinaSimplified
            // and ChinaTraditional differ only in the last character, which is why each needs its
            // own case.
            case LocalizeKey.Next:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "다음";
                       case LanguageKey.English:             return "Next";
                       case LanguageKey.ChinaSimplified:             return "下一个";
                       case LanguageKey.ChinaTraditional:             return "下一個";
                       case LanguageKey.Deutsch:             return "Nächste";
                       case LanguageKey.Japanese:             return "次";
                       case LanguageKey.Espanol:             return "próximo";
                       case LanguageKey.Francais:             return "suivant";
                       case LanguageKey.Italiano:             return "prossimo";
                       case LanguageKey.Russian:             return "Далее";
                }
                break;

            // Second returns one fixed word whatever count it is shown with, so the text after 1
            // and after 30 is identical. Both Chinese settings and Japanese return the same single
            // character. English, Francais and Russian return plural forms, while Deutsch, Espanol
            // and Italiano return singular ones.
            case LocalizeKey.Second:
                switch (PlayerInfo.CurrLanguage)
                {
                    case LanguageKey.Korean: return "초";
                    case LanguageKey.English: return "Seconds";
                    case LanguageKey.ChinaSimplified: return "秒";
                    case LanguageKey.ChinaTraditional: return "秒";
                    case LanguageKey.Deutsch: return "Sekunde";
                    case LanguageKey.Japanese: return "秒";
                    case LanguageKey.Espanol: return "Segundo";
                    case LanguageKey.Francais: return "Secondes";
                    case LanguageKey.Italiano: return "Secondo";
                    case LanguageKey.Russian: return "Секунды";
                }
                break;
            // BackgroundSound, SoundEffect and SoundVolume are separate keys with separate words,
            // so each audio label is looked up on its own. Here the Espanol, Francais and Italiano
            // entries are capitalized.
            case LocalizeKey.BackgroundSound:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "배경음";
                       case LanguageKey.English:             return "Background Sound";
                       case LanguageKey.ChinaSimplified:             return "背景声音";
                       case LanguageKey.ChinaTraditional:             return "背景聲音";
                       case LanguageKey.Deutsch:             return "Hintergrundgeräusch";
                       case LanguageKey.Japanese:             return "背景音";
                       case LanguageKey.Espanol:             return "Sonido de fondo";
                       case LanguageKey.Francais:             return "Son de fond";
                       case LanguageKey.Italiano:             return "Suono di sottofondo";
                       case LanguageKey.Russian:             return "Фоновый звук";
                }
                break;

            // SoundEffect: unlike BackgroundSound just above, the Espanol, Francais and Italiano
            // entries are all lowercase. Callers get them as written.
            case LocalizeKey.SoundEffect:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "효과음";
                       case LanguageKey.English:             return "Sound Effects";
                       case LanguageKey.ChinaSimplified:             return "声音特效";
                       case LanguageKey.ChinaTraditional:             return "聲音特效";
                       case LanguageKey.Deutsch:             return "Soundeffekte";
                       case LanguageKey.Japanese:             return "音響効果";
                       case LanguageKey.Espanol:             return "efectos de sonido";
                       case LanguageKey.Francais:             return "effets sonores";
                       case LanguageKey.Italiano:             return "effetti sonori";
                       case LanguageKey.Russian:             return "Звуковые эффекты";
                }
                break;
                
            // SoundVolume: both Chinese settings and Japanese return the same two characters, so
            // switching among those three languages leaves this label unchanged.
            case LocalizeKey.SoundVolume:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "사운드 볼륨";
                       case LanguageKey.English:             return "Sound Volume";
                       case LanguageKey.ChinaSimplified:             return "音量";
                       case LanguageKey.ChinaTraditional:             return "音量";
                       case LanguageKey.Deutsch:             return "Lautstärke";
                       case LanguageKey.Japanese:             return "音量";
                       case LanguageKey.Espanol:             return "Volumen de sonido";
                       case LanguageKey.Francais:             return "Volume sonore";
                       case LanguageKey.Italiano:             return "Volume del suono";
                       case LanguageKey.Russian:             return "Громкость";
                }
                break;
            // MouseSensitivity lengths vary widely: five characters for each Chinese entry and 24
            // for the Francais phrase. Deutsch is the only hyphenated entry.
            case LocalizeKey.MouseSensitivity:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "마우스 감도";
                       case LanguageKey.English:             return "Mouse Sensitivity";
                       case LanguageKey.ChinaSimplified:             return "鼠标灵敏度";
                       case LanguageKey.ChinaTraditional:             return "鼠標靈敏度";
                       case LanguageKey.Deutsch:             return "Maus-Empfindlichkeit";
                       case LanguageKey.Japanese:             return "マウス感度";
                       case LanguageKey.Espanol:             return "Sensibilidad del ratón";
                       case LanguageKey.Francais:             return "Sensibilité de la souris";
                       case LanguageKey.Italiano:             return "Sensibilità del mouse";
                       case LanguageKey.Russian:             return "Чувствительность мыши";
                }
                break;
            // GraphicLevel is a key of its own, separate from Score and from Level's prefix.
            // Several entries still reuse the same level word inside a longer phrase, such as
            // "Nivel gráfico" and "Livello grafico".
            case LocalizeKey.GraphicLevel:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "그래픽 레벨";
                       case LanguageKey.English:             return "Graphic Level";
                       case LanguageKey.ChinaSimplified:             return "图形级别";
                       case LanguageKey.ChinaTraditional:             return "圖形級別";
                       case LanguageKey.Deutsch:             return "Grafikebene";
                       case LanguageKey.Japanese:             return "グラフィックレベル";
                       case LanguageKey.Espanol:             return "Nivel gráfico";
                       case LanguageKey.Francais:             return "Niveau graphique";
                       case LanguageKey.Italiano:             return "Livello grafico";
                       case LanguageKey.Russian:             return "Графический уровень";
                }
                break;
            // Setting returns plural forms in English, Deutsch, Espanol, Francais and Italiano
            // ("Settings", "Einstellungen" and so on), even though the key name is singular. The
            // key is used as it stands.
            case LocalizeKey.Setting:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "설정";
                       case LanguageKey.English:             return "Settings";
                       case LanguageKey.ChinaSimplified:             return "设置";
                       case LanguageKey.ChinaTraditional:             return "設置";
                       case LanguageKey.Deutsch:             return "Einstellungen";
                       case LanguageKey.Japanese:             return "設定";
                       case LanguageKey.Espanol:             return "Ajustes";
                       case LanguageKey.Francais:             return "Paramètres";
                       case LanguageKey.Italiano:             return "Impostazioni";
                       case LanguageKey.Russian:             return "Настройки";
                }
                break;
            // ShortcutKeys: only the first word is capitalized in the English and Francais
            // entries, and Korean and both Chinese settings return three-character words.
            case LocalizeKey.ShortcutKeys:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "단축키";
                       case LanguageKey.English:             return "Shortcut keys";
                       case LanguageKey.ChinaSimplified:             return "快捷键";
                       case LanguageKey.ChinaTraditional:             return "快捷鍵";
                       case LanguageKey.Deutsch:             return "Tastenkombinationen";
                       case LanguageKey.Japanese:             return "ショートカットキー";
                       case LanguageKey.Espanol:             return "Teclas de atajo";
                       case LanguageKey.Francais:             return "Raccourcis claviers";
                       case LanguageKey.Italiano:             return "Tasti di scelta rapida";
                       case LanguageKey.Russian:             return "Горячие клавиши";
                }
                break;
            // ExitGame, Logout, ReturnToGame and Menu return all-capital text in every
            // Latin-script and Cyrillic language. Korean, Chinese and Japanese have no letter
            // case. A caller that wants mixed case cannot get it from these entries, since the
            // strings come back unchanged.
            case LocalizeKey.ExitGame:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "게임 종료";
                       case LanguageKey.English:             return "EXIT GAME";
                       case LanguageKey.ChinaSimplified:             return "退出游戏";
                       case LanguageKey.ChinaTraditional:             return "退出遊戲";
                       case LanguageKey.Deutsch:             return "SPIEL VERLASSEN";
                       case LanguageKey.Japanese:             return "ゲームを終了する";
                       case LanguageKey.Espanol:             return "SALIR DEL JUEGO";
                       case LanguageKey.Francais:             return "QUITTER LE JEU";
                       case LanguageKey.Italiano:             return "ESCI DAL GIOCO";
                       case LanguageKey.Russian:             return "ВЫЙТИ ИЗ ИГРЫ";
                }
                break;
            // Logout: both Chinese settings return the same characters. The Korean entry is a
            // different phrase from the ExitGame one above it, though the two end with the same
            // word.
            case LocalizeKey.Logout:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "접속 종료";
                       case LanguageKey.English:             return "LOGOUT";
                       case LanguageKey.ChinaSimplified:             return "登出";
                       case LanguageKey.ChinaTraditional:             return "登出";
                       case LanguageKey.Deutsch:             return "AUSLOGGEN";
                       case LanguageKey.Japanese:             return "ログアウト";
                       case LanguageKey.Espanol:             return "CERRAR SESIÓN";
                       case LanguageKey.Francais:             return "SE DÉCONNECTER";
                       case LanguageKey.Italiano:             return "DISCONNETTERSI";
                       case LanguageKey.Russian:             return "ВЫЙТИ ИЗ АККАУНТА";
                }
                break;
            // ReturnToGame: Traditional Chinese differs from Simplified only in its last
            // character. Entries that look alike still need separate cases per setting.
            case LocalizeKey.ReturnToGame:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "게임으로 돌아 가기";
                       case LanguageKey.English:             return "RETURN TO GAME";
                       case LanguageKey.ChinaSimplified:             return "返回游戏";
                       case LanguageKey.ChinaTraditional:             return "返回游戲";
                       case LanguageKey.Deutsch:             return "ZUM SPIEL ZURÜCKKEHREN";
                       case LanguageKey.Japanese:             return "ゲームに戻る";
                       case LanguageKey.Espanol:             return "REGRESAR AL JUEGO";
                       case LanguageKey.Francais:             return "REVENIR AU JEU";
                       case LanguageKey.Italiano:             return "TORNARE AL GIOCO";
                       case LanguageKey.Russian:             return "ВЕРНУТЬСЯ В ИГРУ";
                }
                break;
                
            // All: both Chinese settings share one entry, and each language returns a single word.
            case LocalizeKey.All:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "전체";
                       case LanguageKey.English:             return "All";
                       case LanguageKey.ChinaSimplified:             return "全部";
                       case LanguageKey.ChinaTraditional:             return "全部";
                       case LanguageKey.Deutsch:             return "Alle";
                       case LanguageKey.Japanese:             return "すべて";
                       case LanguageKey.Espanol:             return "Todos";
                       case LanguageKey.Francais:             return "Tout";
                       case LanguageKey.Italiano:             return "Tutto";
                       case LanguageKey.Russian:             return "Все";
                }
                break;
            // Ok: Japanese, Francais, Italiano and Russian all return the Latin letters "OK",
            // English returns "Okay", Deutsch returns "OKay" and Espanol "Vale". The label
            // therefore varies in length and case between languages even where the script is the
            // same.
            case LocalizeKey.Ok:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "확인";
                       case LanguageKey.English:             return "Okay";
                       case LanguageKey.ChinaSimplified:             return "确定";
                       case LanguageKey.ChinaTraditional:             return "确定";
                       case LanguageKey.Deutsch:             return "OKay";
                       case LanguageKey.Japanese:             return "OK";
                       case LanguageKey.Espanol:             return "Vale";
                       case LanguageKey.Francais:             return "OK";
                       case LanguageKey.Italiano:             return "OK";
                       case LanguageKey.Russian:             return "OK";
                }
                break;
            // Callers must use LocalizeKey.Cancle as it stands. The spelling of the key has no
            // effect on the returned text, and both Chinese settings share one entry here.
            case LocalizeKey.Cancle:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "취소";
                       case LanguageKey.English:             return "Cancel";
                       case LanguageKey.ChinaSimplified:             return "取消";
                       case LanguageKey.ChinaTraditional:             return "取消";
                       case LanguageKey.Deutsch:             return "Abbrechen";
                       case LanguageKey.Japanese:             return "キャンセル";
                       case LanguageKey.Espanol:             return "Cancelar";
                       case LanguageKey.Francais:             return "Annuler";
                       case LanguageKey.Italiano:             return "Annulla";
                       case LanguageKey.Russian:             return "Отмена";
                }
                break;
            // Menu is in the same all-capital group as ExitGame. The Espanol and Italiano entries
            // keep their accented capitals.
            case LocalizeKey.Menu:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "메뉴";
                       case LanguageKey.English:             return "MENU";
                       case LanguageKey.ChinaSimplified:             return "菜单";
                       case LanguageKey.ChinaTraditional:             return "菜單";
                       case LanguageKey.Deutsch:             return "SPEISEKARTE";
                       case LanguageKey.Japanese:             return "メニュー";
                       case LanguageKey.Espanol:             return "MENÚ";
                       case LanguageKey.Francais:             return "MENU";
                       case LanguageKey.Italiano:             return "MENÙ";
                       case LanguageKey.Russian:             return "МЕНЮ";
                }
                break;
            // Reward: Traditional Chinese uses a different first character from Simplified, and
            // every entry is a single word.
            case LocalizeKey.Reward:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "보상";
                       case LanguageKey.English:             return "Reward";
                       case LanguageKey.ChinaSimplified:             return "报酬";
                       case LanguageKey.ChinaTraditional:             return "報酬";
                       case LanguageKey.Deutsch:             return "Belohnen";
                       case LanguageKey.Japanese:             return "褒美";
                       case LanguageKey.Espanol:             return "Premio";
                       case LanguageKey.Francais:             return "Récompense";
                       case LanguageKey.Italiano:             return "Ricompensa";
                       case LanguageKey.Russian:             return "Награда";
                }
                break;
            // Quest: Korean and Japanese return entries written in their native scripts, while the
            // two Chinese settings again differ by one character.
            case LocalizeKey.Quest:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "퀘스트";
                       case LanguageKey.English:             return "Quest";
                       case LanguageKey.ChinaSimplified:             return "寻求";
                       case LanguageKey.ChinaTraditional:             return "尋求";
                       case LanguageKey.Deutsch:             return "Suche";
                       case LanguageKey.Japanese:             return "クエスト";
                       case LanguageKey.Espanol:             return "Búsqueda";
                       case LanguageKey.Francais:             return "Quête";
                       case LanguageKey.Italiano:             return "Ricerca";
                       case LanguageKey.Russian:             return "Задание";
                }
                break;
            // Skills: both Chinese settings return the same two characters, while the Latin-script
            // and Cyrillic entries are plural nouns.
            case LocalizeKey.Skills:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "스킬";
                       case LanguageKey.English:             return "Skills";
                       case LanguageKey.ChinaSimplified:             return "技能";
                       case LanguageKey.ChinaTraditional:             return "技能";
                       case LanguageKey.Deutsch:             return "Fähigkeiten";
                       case LanguageKey.Japanese:             return "スキル";
                       case LanguageKey.Espanol:             return "Habilidades";
                       case LanguageKey.Francais:             return "Compétences";
                       case LanguageKey.Italiano:             return "Competenze";
                       case LanguageKey.Russian:             return "Навыки";
                }
                break;
            // Domination through Destruction form a closing run of keys with single-noun entries.
            // Like every earlier block, each lists the same ten languages, and a language missing
            // from any one of them would fall through to the empty string at the end of Word.
            case LocalizeKey.Domination:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "지배";
                       case LanguageKey.English:             return "Domination";
                       case LanguageKey.ChinaSimplified:             return "统治";
                       case LanguageKey.ChinaTraditional:             return "統治";
                       case LanguageKey.Deutsch:             return "Herrschaft";
                       case LanguageKey.Japanese:             return "支配";
                       case LanguageKey.Espanol:             return "Dominación";
                       case LanguageKey.Francais:             return "Domination";
                       case LanguageKey.Italiano:             return "Dominazione";
                       case LanguageKey.Russian:             return "Господство";
                }
                break;
            // Intrepidity: the Francais entry begins in lowercase, unlike the other Latin-script
            // entries in this block.
            case LocalizeKey.Intrepidity:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "용맹";
                       case LanguageKey.English:             return "Intrepidity";
                       case LanguageKey.ChinaSimplified:             return "无畏";
                       case LanguageKey.ChinaTraditional:             return "無畏";
                       case LanguageKey.Deutsch:             return "Unerschrockenheit";
                       case LanguageKey.Japanese:             return "大胆さ";
                       case LanguageKey.Espanol:             return "Intrepidez";
                       case LanguageKey.Francais:             return "intrépidité";
                       case LanguageKey.Italiano:             return "Intrepidezza";
                       case LanguageKey.Russian:             return "Бесстрашие";
                }
                break;
            // Soul: Japanese returns a single character, and the two Chinese settings return
            // different characters for the same key.
            case LocalizeKey.Soul:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "소울";
                       case LanguageKey.English:             return "Soul";
                       case LanguageKey.ChinaSimplified:             return "灵魂";
                       case LanguageKey.ChinaTraditional:             return "靈魂";
                       case LanguageKey.Deutsch:             return "Seele";
                       case LanguageKey.Japanese:             return "魂";
                       case LanguageKey.Espanol:             return "Alma";
                       case LanguageKey.Francais:             return "Âme";
                       case LanguageKey.Italiano:             return "Anima";
                       case LanguageKey.Russian:             return "Душа";
                }
                break;
            // Divinity: both Chinese settings return the same single character, while Japanese
            // returns a two-character word.
            case LocalizeKey.Divinity:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "신성";
                       case LanguageKey.English:             return "Divinity";
                       case LanguageKey.ChinaSimplified:             return "神";
                       case LanguageKey.ChinaTraditional:             return "神";
                       case LanguageKey.Deutsch:             return "Gottheit";
                       case LanguageKey.Japanese:             return "神性";
                       case LanguageKey.Espanol:             return "Divinidad";
                       case LanguageKey.Francais:             return "Divinité";
                       case LanguageKey.Italiano:             return "Divinità";
                       case LanguageKey.Russian:             return "Божественность";
                }
                break;
            // Chaos: English, Deutsch and Francais share one spelling, and Espanol and Italiano
            // share another.
            case LocalizeKey.Chaos:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "혼돈";
                       case LanguageKey.English:             return "Chaos";
                       case LanguageKey.ChinaSimplified:             return "混乱";
                       case LanguageKey.ChinaTraditional:             return "混亂";
                       case LanguageKey.Deutsch:             return "Chaos";
                       case LanguageKey.Japanese:             return "混沌";
                       case LanguageKey.Espanol:             return "Caos";
                       case LanguageKey.Francais:             return "Chaos";
                       case LanguageKey.Italiano:             return "Caos";
                       case LanguageKey.Russian:             return "Хаос";
                }
                break;
            // Destruction: English and Francais share one spelling, and Traditional Chinese
            // differs from Simplified in its second character.
            case LocalizeKey.Destruction:
                switch (PlayerInfo.CurrLanguage)
                {
                   case LanguageKey.Korean:             return "파괴";
                       case LanguageKey.English:             return "Destruction";
                       case LanguageKey.ChinaSimplified:             return "破坏";
                       case LanguageKey.ChinaTraditional:             return "破壞";
                       case LanguageKey.Deutsch:             return "Zerstörung";
                       case LanguageKey.Japanese:             return "破壊";
                       case LanguageKey.Espanol:             return "Destrucción";
                       case LanguageKey.Francais:             return "Destruction";
                       case LanguageKey.Italiano:             return "Distruzione";
                       case LanguageKey.Russian:             return "Разрушение";
                }
                break;
        }
        // Shared fallback for both ways Word can miss: a LocalizeKey with no case above, or a
        // language absent from the matching inner switch after its break. The result is an empty
        // string rather than null, so concatenating it does not throw. The key name is not
        // returned in its place, so a missing entry shows as blank text.
        return "";
    }
    
}
