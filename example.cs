/*
 * Prints each command-line argument in camel, Pascal and snake case.
 */
#:project src
using MileZo.WebApp.DynamicSearch.AntdSearch;

foreach (var word in args)
{
    Console.WriteLine($"{word.ToCamelCase()} / {word.ToPascalCase()} / {word.ToSnakeCase()}");
}
