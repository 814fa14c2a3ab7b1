/*
 * Defines locale codes and maps a locale string to one of them, treating blank input as US and an
 * unparsable name as Unknown.
 */
using System;

namespace Welririx.Deployment
{
    /// <summary>
    /// This enumuration defines the Locale
    /// </summary>
    public enum WelririxLocales
    {
        US,
        AU,
        NZ,
        JP,
        CA,
        GB,
        ZA,
        Unknown
    }

    public static class LocaleUtility
    {
        public static WelririxLocales ParseLocale(string locale)
        {
            // Null becomes empty and spaces are trimmed, so " us " yields US.
            locale = (locale ?? string.Empty).Trim();

            WelririxLocales welririxLocale;
            if (string.IsNullOrEmpty(locale) || string.Compare("US", locale, StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                welririxLocale = WelririxLocales.US;
            }
            else
            {
                try
                {
                    // Parsing ignores case; a digit string such as "3" is taken as the numeric
                    // value, JP.
                    welririxLocale = (WelririxLocales)Enum.Parse(typeof(WelririxLocales), locale, true);
                }
                catch (ArgumentException)
                {
                    welririxLocale = WelririxLocales.Unknown;
                }
            }
            return welririxLocale;
        }
    }
}
