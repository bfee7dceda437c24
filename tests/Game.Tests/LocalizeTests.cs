/*
 * Reads texts through the Localize classes after setting PlayerInfo.CurrLanguage. English and
 * Korean rows are compared exactly, while Russian is only checked for having no Latin letters.
 */
using Xunit;

/// <summary>Localization (job 27): the texts follow the current language.</summary>
public class LocalizeTests
{
    [Theory]
    [InlineData(LanguageKey.English, "Ranking", "Arrow Rain", "Rains arrows, dealing <color=#86ff00>120</color> magic damage to enemies within 5 range every 0.5 seconds for 3 seconds", "The Growing Shadow")]
    [InlineData(LanguageKey.Korean, "순위", "화살비", "화살비를 내려 3초간 0.5초마다 5범위 내 적들에게 <color=#86ff00>120</color>의 마법 대미지를 입힙니다", "커지는 그림자")]
    public void AWordASkillAndAQuestReadInTheCurrentLanguage(LanguageKey language, string word, string skill, string description, string quest)
    {
        Play.Reset();
        GameData.InitData();
        PlayerInfo.CurrLanguage = language;

        Assert.Equal(word, Localize_Base.Word(LocalizeKey.Ranking));
        Assert.Equal(skill, Localize_Skill.SkillName(16));
        // The description is expected with its figures already filled in, the damage wrapped in a
        // colour tag.
        Assert.Equal(description, Localize_Skill.SkillDescription(16, 2, false));
        Assert.Equal(quest, Localize_Quest.QuestHead(0));
    }

    [Fact]
    public void RussianLabelsNamesAndScenesAreRussianAndTheItalianExitHasACaption()
    {
        Play.Reset();
        PlayerInfo.CurrLanguage = LanguageKey.Russian;
        Assert.DoesNotMatch("[A-Za-z]", Localize_Base.Level(12));
        Assert.DoesNotMatch("[A-Za-z]", Localize_Name.PawnName(PawnType.Knight));
        Assert.DoesNotMatch("[A-Za-z]", Localize_Name.PawnName(PawnType.Warlock));
        // Scene names are checked for every index from 0 through 20.
        for (int i = 0; i <= 20; i++)
            Assert.DoesNotMatch("[A-Za-z]", Localize_Name.SceneName(i));

        PlayerInfo.CurrLanguage = LanguageKey.Italiano;
        // For Italian, the exit caption only has to be non-empty.
        Assert.NotEqual("", Localize_Base.Word(LocalizeKey.ExitGame));
    }
}
