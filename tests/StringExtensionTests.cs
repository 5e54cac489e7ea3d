/*
 * Checks the string case extensions on ordinary words and on edge input.
 */
using Xunit;

namespace MileZo.WebApp.DynamicSearch.AntdSearch.Tests;

public class StringExtensionTests
{
    [Fact]
    public void ToCamelCaseLowersFirstLetter()
    {
        Assert.Equal("userName", "UserName".ToCamelCase());
    }

    [Fact]
    public void ToPascalCaseRaisesFirstLetter()
    {
        Assert.Equal("UserName", "userName".ToPascalCase());
    }

    [Fact]
    public void ToSnakeCaseSplitsWords()
    {
        Assert.Equal("user_name", "UserName".ToSnakeCase());
    }

    [Fact]
    public void ShortInputIsCasedWhole()
    {
        Assert.Equal("a", "A".ToCamelCase());
        // An empty string is expected back unchanged, not an exception.
        Assert.Equal("", "".ToCamelCase());
        Assert.Equal("A", "a".ToPascalCase());
        Assert.Equal("", "".ToPascalCase());
    }

    [Fact]
    public void ToSnakeCaseReturnsNullAndEmptyAsTheyAre()
    {
        // Null is expected to come back as null rather than throwing.
        Assert.Null(((string)null).ToSnakeCase());
        Assert.Equal("", "".ToSnakeCase());
    }

    [Fact]
    public void ToSnakeCaseSplitsDigitBeforeCapital()
    {
        // The underscore goes after the digit, so "1I" becomes "1_i".
        Assert.Equal("user1_id", "user1Id".ToSnakeCase());
    }

    [Fact]
    public void ToSnakeCaseTurnsEachWhitespaceIntoUnderscore()
    {
        // A space and a tab give two underscores, since runs are not collapsed.
        Assert.Equal("first__name", "first \tname".ToSnakeCase());
    }

    [Fact]
    public void ToSnakeCaseKeepsLeadingUnderscoresOnce()
    {
        // The capital after the underscores gets no extra underscore before it.
        Assert.Equal("__name", "__Name".ToSnakeCase());
    }
}
