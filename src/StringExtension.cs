/*
 * Extension methods that recase identifier strings: two change only the first character, and the
 * third uses regular expressions to build lowercase names joined by underscores.
 */
using System.Text.RegularExpressions;

namespace MileZo.WebApp.DynamicSearch.AntdSearch;

public static class StringExtension
{
    public static string ToCamelCase(this string str)
    {
        // Strings of two or more characters keep everything after the first character, while a
        // one-character string is simply lowered.
        if (!string.IsNullOrEmpty(str) && str.Length >= 2)
        {
            return char.ToLowerInvariant(str[0]) + str.Substring(1);
        }
        else
        {
            return str.ToLowerInvariant();
        }
    }

    public static string ToPascalCase(this string str)
    {
        if (!string.IsNullOrEmpty(str) && str.Length >= 2)
        {
            return char.ToUpperInvariant(str[0]) + str.Substring(1);
        }
        else
        {
            return str.ToUpperInvariant();
        }
    }

    public static string ToSnakeCase(this string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return str;
        }

        // Leading underscores are kept aside and restored afterwards, so "__FooBar baz" becomes
        // "__foo_bar_baz", but runs of capitals such as "HTTPServer" are not split and give
        // "httpserver".
        var leadingUnderscores = Regex.Match(str, @"^_+");
        var output = Regex.Replace(str.TrimStart('_'), @"([a-z0-9])([A-Z])", "$1_$2");  // snakeCase or PascalCase converts to snake_case
        output = Regex.Replace(output, @"[\s]", "_").ToLowerInvariant();

        // Restore the leading underscores.
        return leadingUnderscores + output;
    }
}
