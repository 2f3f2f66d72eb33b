/*
 * Fills ${Name} placeholders in a template string with HTML-encoded field values; a null value
 * becomes an empty string.
 */
using System;
using System.Net;

namespace PrintUtils;

public class TemplateHelper
{
    public static string ReplaceFieldsInXML(string template, params (string Name, string? Value)[] fields)
    {
        string label = template;

        foreach (var (name, value) in fields)
        {
            // Fields are applied in argument order to the running result, and names match
            // case-insensitively, so "${ID}" and "${id}" both match the field "Id".
            label = label.Replace("${" + name + "}",
                WebUtility.HtmlEncode(value ?? string.Empty),
                StringComparison.InvariantCultureIgnoreCase);
        }

        return label;
    }
}
