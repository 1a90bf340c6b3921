/*
 * Validates and decodes 17-character motorcycle VINs by reading fixed character positions and
 * looking each one up in static code tables. decodeVIN normalises the input (uppercase, all
 * whitespace removed) and rejects any length other than 17. It then runs vincheck, which
 * recomputes the weighted mod-11 check digit and compares it with the ninth character. Only when
 * that returns "true" does buildMotorcycleInfo call the field getters in turn and join their
 * results into a CRLF-separated summary ending in ":END". Each getter slices one part of the VIN,
 * scans its table for the first row with an equal key and returns a fixed fallback when none
 * matches; getEngine also depends on the model-year lookup to choose its column.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace VINCHECK
{
    /// <summary>
    /// Every member is static, so the class is used without instances. The string arrays act as
    /// lookup tables keyed by their first column, no method here modifies them, and results are
    /// returned as strings throughout, including "true" and "false" from the check-digit test.
    /// </summary>
    public class DigitChecker
    {
        //Check Digit

        private static string[][] letterValues =
                { new string[] {"A", "1"},
                new string[] { "B", "2"},
                new string[] { "C", "3"},
                new string[] { "D", "4"},
                new string[] { "E", "5"},
                new string[] { "F", "6"},
                new string[] { "G", "7"},
                new string[] { "H", "8"},
                new string[] { "J", "1"},
                new string[] { "K", "2"},
                new string[] { "L", "3"},
                new string[] { "M", "4"},
                new string[] { "N", "5"},
                new string[] { "P", "7"},
                new string[] { "R", "9"},
                new string[] { "S", "2"},
                new string[] { "T", "3"},
                new string[] { "U", "4"},
                new string[] { "V", "5"},
                new string[] { "W", "6"},
                new string[] { "X", "7"},
                new string[] { "Y", "8"},
                new string[] { "Z", "9"},
                new string[] { "0", "0"},
                new string[] { "1", "1"},
                new string[] { "2", "2"},
                new string[] { "3", "3"},
                new string[] { "4", "4"},
                new string[] { "5", "5"},
                new string[] { "6", "6"},
                new string[] { "7", "7"},
                new string[] { "8", "8"},
                new string[] { "9", "9"}};

        /// <summary>
        /// Transliterates one VIN character to its check-digit value by scanning letterValues for
        /// an exact match on the first column. Digits map to themselves and letters map to 1 to 9.
        /// I, O and Q, lowercase letters and any string longer than one character have no row, so
        /// they get the fallback below. Callers pass characters from an already uppercased VIN, so
        /// lowercase input has been converted by then.
        /// </summary>
        private static string getVinDigit(string match)//Conveter
        {
            foreach (var set in letterValues)
            {
                // Plain string equality on the whole string, so case matters and only a single
                // uppercase character or digit can ever match.
                if (match == set[0])
                {
                    return (set[1]);
                }
            }
            // The empty string is the not-found signal: vincheck's int.TryParse fails on it, and
            // that is what turns an unknown character into a "false" result.
            return ("");
        }

        /// <summary>
        /// Normalises a raw VIN by uppercasing it and then removing every run of whitespace
        /// anywhere in the string, not only at the ends, so " 1hd 1kb " becomes "1HD1KB". Every
        /// public method here starts with this call, which is why callers may pass spaced or
        /// lowercase input. The argument must not be null, since ToUpper is called on it directly.
        /// </summary>
        private static string reformatVin(string v)
        {
            return Regex.Replace(v.ToUpper(), @"\s+", "");
        }

        //Check digit check, returns "true" or "false"
        public static string vincheck(string vinpassed)
        {
            // vincheck is public and can be called on its own: it normalises its argument here and
            // returns the strings "true" or "false" rather than a bool, so callers compare text,
            // as decodeVIN does.
            string vin = reformatVin(vinpassed);
            // Each weight belongs to the VIN position with the same index. Position 9 (index 8)
            // has weight 0, so the check digit never counts towards its own sum. The table has 17
            // entries, so the loop stops there and a longer input is reported as "false" below.
            int[] weights = { 8, 7, 6, 5, 4, 3, 2, 10, 0, 9, 8, 7, 6, 5, 4, 3, 2 };
            // The sum cannot overflow: the weights add up to 89 and the largest digit value is 9,
            // so Sum never exceeds 801.
            int Sum = 0;
            // Overwritten by each TryParse call; when a parse fails it is set to 0, but the method
            // returns before that value is used.
            int digitValue = 0;
            string calcvalue;

            for (int i = 0; i < vin.Length && i < weights.Length; i++)
            {
                // A character missing from letterValues (I, O, Q, punctuation) maps to "", which
                // is no number, so the VIN is reported as "false".
                if (!int.TryParse(getVinDigit(Convert.ToString(vin[i])), out digitValue))
                {
                    return ("false");
                }
                // The ninth character also goes through the lookup before being multiplied by
                // weight 0, so it must still be a character letterValues knows. An X there maps to
                // 7, parses fine and adds nothing to the sum.
                Sum = Sum + (digitValue * weights[i]); //multiply
            }

            // The remainder is the expected check digit, from 0 to 10. For example, a sum of 123
            // gives 123 % 11 = 2, so the ninth character must be "2"; a sum of 351 gives 10, which
            // is replaced by X just below.
            calcvalue = Convert.ToString(Sum % 11);
            if (calcvalue == "10")
            {
                calcvalue = "X";
            }
            // The length test comes after the loop, so a short input has already been summed.
            // Index 8 exists only from 9 characters up, and anything shorter is reported as
            // "false", as is anything longer than 17.
            if (vin.Length < 9 || vin.Length > 17)
            {
                return ("false");
            }
            else
            {
                // vin[8] is the ninth character. Because the input was uppercased, a lowercase x
                // typed there also matches the X produced above.
                if (calcvalue == vin[8].ToString())
                {
                    return ("true");
                }
                else
                {
                    return ("false");
                }
            }
        }


        //Decode motorcycles
        public static string decodeVIN(string rawvin)
        {
            // The length test uses the normalised string, so spaces inside the raw VIN do not
            // count toward the 17 characters.
            string vin = reformatVin(rawvin);
            // Only a full 17-character VIN is decoded.
            if (vin.Length != 17 || vin.Length == 0)//string discrapency
            { return ("Invalid length"); }

            // vincheck is given the raw input and repeats the same normalisation, so it sees
            // exactly the 17 characters checked above.
            if (vincheck(rawvin) == "true")
            {
                // vin is already normalised and exactly 17 characters long, which covers every
                // index the getters read, the highest being index 10, the eleventh character.
                return (buildMotorcycleInfo(vin));                             //call builder in file
            }
            else
            {
                // A failed check digit gives an empty string, which callers can tell apart from
                // the "Invalid length" message above.
                return ("");
            }
        }

        //Vehicle manufacturer
        private static string[][] manufacturerID =
                {new string[]{"1HD", "Manufactured in the U.S.A. for the U.S.A."},
                new string[] { "5HD", "Manufactured in the U.S.A. for other countries."},
                new string[] { "932", "Manufactured in and for sale only in Brazil."},
                new string[] { "MEG", "Manufactured in and for sale only in India."},
                new string[] { "MLY", "Originally manufactured in Thailand."}
        };
        /// <summary>
        /// Looks up the first three characters as a unit in manufacturerID and returns the
        /// description column, or an empty string when the prefix is not one of the five listed.
        /// The normalised input must have at least three characters, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string getManufactureID(string rawvin)
        {
            string vin = reformatVin(rawvin);
            string wmi = vin.Substring(0, 3);
            foreach (var set in manufacturerID)
            {
                if (set[0] == wmi)
                {
                    return (set[1]);
                }
            }
            return ("");
        }


        //Weight class
        private static string[][] weightClasses =
                { new string[] {"1", "Heavyweight (901cc or larger)"},
                new string[] {"2", "Middleweight electric"},
                new string[] {"4", "Middleweight (351cc - 900cc)"},
                new string[] {"8", "Sidecar"}};

        //getWeightClass
        public static string getWeightClass(string rawvin)
        {
            // Reads only the fourth character (index 3) and matches it against the keys 1, 2, 4
            // and 8 in weightClasses. Any other character, 3 included, gives an empty string. The
            // normalised input needs at least four characters for Substring to succeed.
            string vin = reformatVin(rawvin);
            string wclass = vin.Substring(3, 1);
            foreach (var set in weightClasses)
            {
                if (set[0] == wclass)
                {
                    return (set[1]);
                }
            }
            return ("");
        }

        /// <summary>
        /// Keyed by the eighth VIN character and read by intro. Each key is looked up on its own,
        /// so keys that share a description, such as 2 and 4, simply return the same wording.
        /// </summary>
        private static string[][] introductionPeriods =
                { new string[] {"1", "Domestic (Normal)"},
                new string[] {"2", "Domestic (Mid-Year)"},
                new string[] {"3", "California (Normal)"},
                new string[] {"4", "Domestic (Mid-Year)"},
                new string[] {"5", "California (Mid-Year)"},
                new string[] {"6", "California (Mid-Year)" },
                new string[] {"7", "Brazil (Unknown) - Let us know!"},
                new string[] {"A", "Canada (Normal)"},
                new string[] {"B", "Canada (Mid-Year)"},
                new string[] {"C", "International (Normal)"},
                new string[] {"D", "International (Mid-Year)"},
                new string[] {"E", "Japan (Normal)"},
                new string[] {"F", "Japan (Mid-Year)"},
                new string[] {"G", "Australia (Normal)"},
                new string[] {"H", "Australia (Mid-Year)"},
                new string[] {"J", "Brazil (Normal)" },
                new string[] {"K", "Brazil (Mid-Year)"},
                new string[] {"L", "Asia Pacific (Normal)"},
                new string[] {"M", "Asia Pacific (Mid-Year)"},
                new string[] {"N", "India (Normal)"},
                new string[] {"P", "India (Mid-Year)"},
                new string[] {"0", "Not Sure! Let us know!" },
                new string[] {"R", "Not Sure! Let us know!" }
            };

        //Introduction year isolated number
        private static string intro(string vin)
        {
            // Unlike the public getters, intro does not normalise its argument. It relies on its
            // caller, here buildMotorcycleInfo, to pass an uppercased, whitespace-free VIN of at
            // least eight characters. It returns the description for the eighth character, or an
            // empty string when that character has no row.
            string intro = vin.Substring(7, 1);

            foreach (var set in introductionPeriods)
            {
                if (set[0] == intro)
                {
                    return (set[1]); //8th character
                }
            }
            return ("");
        }

        /// <summary>
        /// Rows hold a plant code, a location and a third flag column. getManuPlant matches the
        /// code against the eleventh VIN character and returns the location from the second column.
        /// </summary>
        private static string[][] manufacturingPlant =
                { new string[] {"B", "York, PA", "1"},
                new string[] {"Y", "York, PA", "0"},
                new string[] {"T", "Tomahawk, WI", "0"},
                new string[] {"J", "Milwaukee, WI", "0"},
                new string[] {"K", "Kansas City, MO", "0"},
                new string[] {"D", "Manaus, Brazil", "1"},
                new string[] {"E", "Buell East Troy", "0"},
                new string[] {"M", "Harley-Davidson do Brasil Ltda Assembly Plant", "0"},
                new string[] {"N", "Haryana, India (Bawal District Rewari)", "1"},
                new string[] {"C", "Kansas City, MO", "1"},
                new string[] {"R", "Not Sure, let us know!", "1"},
                new string[] {"P", "Not Sure, let us know!", "1"},
                new string[] {"S", "Not Sure, let us know!", "1"}};

        public static string getManuPlant(string rawvin)
        {
            string vin = reformatVin(rawvin);
            // Index 10 is the eleventh character, so the normalised VIN needs at least 11
            // characters. An unlisted code gives an empty string.
            string mplant = vin.Substring(10, 1); // willl always be 11th character
            foreach (var set in manufacturingPlant)
            {
                if (set[0] == mplant)
                {
                    return (set[1]);
                }
            }
            return ("");
        }

        /// <summary>
        /// Keyed by the tenth VIN character. The second and third columns differ only for S and T,
        /// which read 1995 and 1996 in the second column and 2025 and 2026 in the third; every
        /// other row repeats the same year. I, O, Q, U, Z and 0 have no row, so those codes fall
        /// through to each reader's fallback.
        /// </summary>
        private static string[][] modelYear =
                { new string[] {"A", "2010", "2010"},
                new string[] {"B", "2011", "2011"},
                new string[] {"C", "2012", "2012"},
                new string[] {"D", "2013", "2013"},
                new string[] {"E", "2014", "2014"},
                new string[] {"F", "2015", "2015"},
                new string[] {"G", "2016", "2016"},
                new string[] {"H", "2017", "2017"},
                new string[] {"J", "2018", "2018"},
                new string[] {"K", "2019", "2019"},
                new string[] {"L", "2020", "2020"},
                new string[] {"M", "2021", "2021"},
                new string[] {"N", "2022", "2022"},
                new string[] {"P", "2023", "2023"},
                new string[] {"R", "2024", "2024"},
                new string[] {"S", "1995", "2025"},
                new string[] {"T", "1996", "2026"},
                new string[] {"V", "1997", "1997"},
                new string[] {"W", "1998", "1998"},
                new string[] {"X", "1999", "1999"},
                new string[] {"Y", "2000", "2000"},
                new string[] {"1", "2001", "2001"},
                new string[] {"2", "2002", "2002"},
                new string[] {"3", "2003", "2003"},
                new string[] {"4", "2004", "2004"},
                new string[] {"5", "2005", "2005"},
                new string[] {"6", "2006", "2006"},
                new string[] {"7", "2007", "2007"},
                new string[] {"8", "2008", "2008"},
                new string[] {"9", "2009", "2009"}
            };

        //Model year isolated number
        private static string getmodelYearLOW(string vin)
        {
            // Returns the earlier year from the second column, so S gives 1995, or an empty string
            // for an unlisted code. Like intro, it does not normalise and expects at least ten
            // characters.
            string yearCode = vin.Substring(9, 1);

            foreach (var set in modelYear)
            {
                if (set[0] == yearCode)
                {
                    return (set[1]); //10th character
                }
            }
            return ("");
        }
        /// <summary>
        /// Returns the later year from the third column, so S gives 2025 and T gives 2026. For
        /// every other listed code the result equals getmodelYearLOW's. buildMotorcycleInfo prints
        /// this value and getEngine converts it to a number.
        /// </summary>
        private static string getmodelYearHIGH(string vin)
        {
            string yearCode = vin.Substring(9, 1);

            foreach (var set in modelYear)
            {
                if (set[0] == yearCode)
                {
                    return (set[2]); //10th character
                }
            }
            // The fallback is "0" rather than an empty string because getEngine passes the result
            // to Convert.ToInt32. "0" parses to 0 and selects the oldest engine column, whereas an
            // empty string would make Convert.ToInt32 throw FormatException. In the summary, an
            // unknown year code therefore shows as Model year: 0.
            return ("0"); //stated defeault
        }


        //Engine
        private static string[][] engines =
                {new string[] {"A", "",//exception
                "", "500cc Liquid Cooled Revolution X (XG500) - 2.7 in. Bore - 2.6 in. Stroke - 11.0:1 Compression", "500cc Liquid Cooled Revolution X (XG500) - 2.7 in. Bore - 2.6 in. Stroke - 11.0:1 Compression"},
                new string[] {"B", "1450cc Twin Cam 88B™ balanced engine",
                "", "749cc Liquid Cooled Revolution X (XG750)", "749cc Liquid Cooled Revolution X (XG750)"},
                new string[] {"C", "1550",
                "", "", "Milwaukee-Eight® 107 - 3.937 in. Bore - 4.374 in. Stroke - 10.0:1 Compression - (ESPFI)"},
                new string[] {"D", "", "", "", "Twin-Cooled™ Milwaukee-Eight® 107 - 3.9 in. Bore - 4.4 in. Stroke - 10.0:1 Compression - (ESPFI)"},
                new string[] {"E", "1690 EFI", "", "", ""},
                new string[] {"F", "",
                "1690CC Twin Cam 103B™ 103 ci. 3.87 in. Bore - 4.37 in. Stroke - 8.8:1 Compression",
                "1690CC Twin Cam 103B™ 103 ci. 3.87 in. Bore - 4.37 in. Stroke - 8.8:1 Compression",
                "Twin-Cooled™ Milwaukee-Eight®  114 - 4.016 in. Bore - 4.5 in. Stroke - 10.5:1 Compression (ESPFI)"},
                new string[] {"G", "1131CC (69.0 cu in) Revolution EFI",
                "", "", "749cc Liquid Cooled Revolution X (XG750)"},
                new string[] {"H", "1246 (2001-2009)",
                "", "", "Milwaukee-Eight Twin-Cooled 117 - Bore 4.075 in.  Stroke - 4.5 in.  10.2:1 Compression (ESPFI)"},
                new string[] {"J", "",//exception
                "", "", "Milwaukee-Eight® 107 - 3.937 in. Bore - 4.374 in. Stroke - 10.0:1 Compression (ESPFI)"},
                new string[] {"K", "", "", "", "Milwaukee-Eight® 114 - 4.016 in. Bore - 4.5 in. Stroke - 10.5:1 Compression (ESPFI)"},
                new string[] {"L", "",//exception
                "",
                "Twin Cam 103™ Twin-Cooled™ - 3.9 in. Bore - 4.4 in. Stroke - 9.7:1 Compression (ESPFI)",
                "Milwaukee-Eight® 117 - 4.075 in. Bore - 4.5 in. Stroke - 10.5:1 Compression (ESPFI)"},
                new string[] {"M", "",//exception
                "1690cc Twin Cam 103™ Air Cooled  - 3.9 in. Bore - 4.4 in. Stroke - 9.7:1 Compression (ESPFI))",
                "1690cc Twin Cam 103™ Air Cooled  - 3.9 in. Bore - 4.4 in. Stroke - 9.7:1 Compression (ESPFI))",
                ""},
                new string[] {"N", "1100 Evolution XL",//exception
                "", "Screamin™ Eagle Twin-Cooled™ High Output Twin Cam 110™ (ESPFI)", ""},
                new string[] {"P", "1200 Evolution XL", "", "", "Milwaukee-Eight® 114 - 4.016 in. in. Bore - 4.5 in. Stroke - 10.2:1 Compression (ESPFI)"},
                new string[] {"R", "1340 Evolution Fuel Injected", "", "", ""},
                new string[] {"S", "500 Single (Armstrong Military)", "", "", "Revolution Max™ 1252 cm3 liquid-cooled, fuel-injected"},
                new string[] {"V", "",
                "Twin Cam 103B Air Cooled - 3.9 in. Bore - 4.4 in. Stroke - 9.7:1 Compression - (ESPFI)",
                "Twin Cam 103B Air Cooled - 3.9 in. Bore - 4.4 in. Stroke - 9.7:1 Compression - (ESPFI)",
                ""},
                new string[] {"W", "1450cc Twin Cam 88® Engine Vibration-isolated", "", "", ""},
                new string[] {"Y", "Twin Cam 88 Counter Balanced - Carb", "", "", ""},
                new string[] {"Z", "1130 Revolution",
                "", "", "Milwaukee-Eight® 117 - 4.075 in. Bore - 4.5 in. Stroke - 10.5:1 Compression - (ESPFI)"},
                new string[] {"1", "1450 EFI", "1450 EFI", "", "Revolution Max™ 975T cm3 liquid-cooled, fuel-injected"},
                new string[] {"2", "",
                "Evolution Air Cooled - Displacement 53.9 cu in - 3 in. Bore - 3.811 in. Stroke - 9:01 Compression - (ESPFI)",
                "Evolution Air Cooled - Displacement 53.9 cu in - 3 in. Bore - 3.811 in. Stroke - 9:01 Compression - (ESPFI)",
                "Evolution Air Cooled - Displacement 53.9 cu in - 3 in. Bore - 3.811 in. Stroke - 9:01 Compression - (ESPFI)"},
                new string[] {"3",
                "Evolution Air Cooled - Displacement 73.4 cu in - 3.5 in. Bore - 3.8 in. Stroke - 10:01 Compression - (ESPFI)",
                "Evolution Air Cooled - Displacement 73.4 cu in - 3.5 in. Bore - 3.8 in. Stroke - 10:01 Compression - (ESPFI)",
                "Evolution Air Cooled - Displacement 73.4 cu in - 3.5 in. Bore - 3.8 in. Stroke - 10:01 Compression - (ESPFI)",
                "Evolution Air Cooled - Displacement 73.4 cu in - 3.5 in. Bore - 3.8 in. Stroke - 10:01 Compression - (ESPFI)"},
                new string[] {"4", "Twin Cam 96 or 103",
                "Twin Cam 103™ Air Cooled - 3.9 in. Bore - 4.4 in. Stroke - 9.6:1 Compression - (ESPFI)",
                "Twin Cam 103™ Air Cooled - 3.9 in. Bore - 4.4 in. Stroke - 9.6:1 Compression - (ESPFI)",
                "Revolution Max™ 1250 cm3 liquid-cooled, fuel-injected"},
                new string[] {"5", "1585cc Twin Cam 96B Air Cooled - Displacement 96.66 cu in - 4.4 in. Bore - 3.8 in. Stroke - 9.2:1 Compression - (ESPFI)",
                "1585cc Twin Cam 96B Air Cooled - Displacement 96.66 cu in - 4.4 in. Bore - 3.8 in. Stroke - 9.2:1 Compression - (ESPFI)",
                "",
                ""},
                new string[] {"6", "", "", "", ""},
                new string[] {"7", "", "", "", ""},
                new string[] {"8", "", "Twin Cam 110", "Twin Cam 110", ""},
                new string[] {"9", "", "Twin Cam 110", "Twin Cam 110", ""}
            };

        /// <summary>
        /// Finds the engines row for the seventh VIN character, then picks a column by model year:
        /// element 1 before 2008, element 2 for 2008 to 2013, element 3 for 2014 to 2016 and
        /// element 4 from 2017 on. Many cells are empty, so a matched row can still give an empty
        /// string, and codes with no row (I, O, Q, T, U, X, 0) give one as well. For example,
        /// engine code C with year code J (2018) returns set[4], while the same engine code with
        /// year code 5 (2005) returns set[1], "1550".
        /// </summary>
        public static string getEngine(string rawvin)
        {
            string vin = reformatVin(rawvin);
            // Index 6 needs seven characters. Once a row matches, getmodelYearHIGH also reads
            // index 9, so a matching VIN shorter than ten characters throws
            // ArgumentOutOfRangeException.
            string lookfor = vin.Substring(6, 1);

            foreach (var set in engines)
            {
                if (set[0] == lookfor)
                {
                    // The year is fetched only after a row matches. Year code S maps to 2025 here
                    // and lands in the newest column, while an unknown year code comes back as 0
                    // and falls through to the else branch.
                    if (Convert.ToInt32(getmodelYearHIGH(vin)) > 2007)
                    {
                        if (Convert.ToInt32(getmodelYearHIGH(vin)) < 2014)
                        {
                            // Years 2008 to 2013 inclusive, for example year code C (2012).
                            return (set[2]);
                        }
                        else if (Convert.ToInt32(getmodelYearHIGH(vin)) > 2013 && Convert.ToInt32(getmodelYearHIGH(vin)) < 2017) //these specifics
                        {
                            // Reached for 2014, 2015 and 2016 only, for example year code F
                            // (2015).
                            return (set[3]);
                        }
                        else        //from 2017 up
                        {
                            // Every year from 2017 on, including the 2025 and 2026 produced by
                            // year codes S and T.
                            return (set[4]);
                        }
                    }
                    else
                    {
                        // Years up to 2007, such as year code Y (2000), and also the 0 returned
                        // for an unknown year code.
                        return (set[1]);
                    }
                }
            }
            return ("");
        }

        //Model ID
        public static string getModelID(string rawvin)
        {
            // Reads the fifth and sixth characters together as the model key and returns the model
            // code from the third column, so FB gives "FLHRI, FLHR". The normalised input needs at
            // least six characters, and an unlisted key gives an empty string.
            string vin = reformatVin(rawvin);
            string modelCode = vin.Substring(4, 2);

            foreach (var set in modelID)
            {
                if (set[0] == modelCode)
                {
                    return (set[2]);
                }
            }
            return ("");
        }

        //modelIDDEC
        public static string getModelDEC(string rawvin)
        {
            string vin = reformatVin(rawvin);
            string modelCode = vin.Substring(4, 2);

            // ToTitleCase follows this culture's casing rules, and passing false for
            // useUserOverride keeps the current user's regional settings out of the result.
            TextInfo myTI = new CultureInfo("en-US", false).TextInfo;

            foreach (var set in modelID)
            {
                if (set[0] == modelCode)
                {
                    // The description is lowercased first because ToTitleCase leaves words that
                    // are entirely uppercase unchanged. "TOURING ROAD KING" becomes "Touring Road
                    // King", but mixed-case text is flattened as well, so "LiveWire" comes out as
                    // "Livewire". Rows with an empty description return an empty string.
                    return (myTI.ToTitleCase(set[3].ToLower()));
                }
            }
            // An unlisted key returns the four-letter text "null", not a null reference, and
            // buildMotorcycleInfo prints it as it stands.
            return ("null");
        }

        /// <summary>
        /// Each row holds a two-character model key (the fifth and sixth VIN characters), a family
        /// name, a model code and a description in capitals. The readers return the first row whose
        /// key matches, so where a key appears more than once, as PF, PX and PY do, only the
        /// earlier row is ever returned.
        /// </summary>
        private static string[][] modelID =
                { new string[] {"AA", "touring", "FLH", "TOURING REVIVAL (FLH)"},
                new string[] { "AB", "touring", "FLHXST", "TOURING STREET GLIDE SPECIAL ST"},
                new string[] { "AC", "touring", "FLTRXST", "TOURING ROAD GLIDE SPECIAL ST"},
                new string[] { "AD", "touring", "FLH - Classic", ""},
                new string[] { "AE", "touring", "FLT", ""},
                new string[] { "AF", "touring", "FLTRXSANV", "TOURING ROAD GLIDE ANNIVERSARY"},
                new string[] { "AH", "touring", "FLHP - Deluxe", ""},
                new string[] { "AJ", "touring", "FLH - Heritage", ""},
                new string[] { "AK", "touring", "FLHS", ""},
                new string[] { "AL", "touring", "FLH - Shrine", ""},
                new string[] { "DA", "touring", "FLT, FLHTP", ""},
                new string[] { "DB", "touring", "FLTC", ""},
                new string[] { "DC", "touring", "FLHT", ""},
                new string[] { "DD", "touring", "FLHT", ""},
                new string[] { "DE", "touring", "FLHTC", ""},
                new string[] { "DF", "touring", "FLHTP", ""},
                new string[] { "DG", "touring", "FLHTC Shrine", ""},
                new string[] { "DH", "touring", "FLTC", ""},
                new string[] { "DJ", "touring", "FLHTC", ""},
                new string[] { "DK", "touring", "FLTC Shrine", ""},
                new string[] { "DM", "touring", "FLTCU - Ultra", ""},
                new string[] { "DN", "touring", "FLTCU - Ultra", ""},
                new string[] { "DP", "touring", "FLHTC", ""},
                new string[] { "DS", "touring", "FLTCU - Ultra Shrine", ""},
                new string[] { "DT", "touring", "FLHTCU - Ultra Shrine", ""},
                new string[] { "FA", "touring", "FLHRS, FLHS", ""},
                new string[] { "FB", "touring", "FLHRI, FLHR", "TOURING ROAD KING"},
                new string[] { "FC", "touring", "FLHTCUI, FLHTCU", "TOURING ULTRA CLASSIC"},
                new string[] { "FD", "touring", "FLHR", ""},
                new string[] { "FE", "touring", "FLTCUI", ""},
                new string[] { "FF", "touring", "FLHTC", "TOURING ELECTRA GLIDE CLASSIC"},
                new string[] { "FG", "touring", "FLHTCUI", "TOURING ULTRA CLASSIC W SIDECAR"},
                new string[] { "FH", "touring", "FLHPI", "TOURING ROAD KING POLICE"},
                new string[] { "FL", "touring", "FLHTCUI SHRINE", "TOURING ULTRA CLASSIC SHRINE"},
                new string[] { "FM", "touring", "FLHTP", "TOURING ELECTRA GLIDE STANDARD POLICE"},
                new string[] { "FP", "touring", "FLTR", ""},
                new string[] { "FR", "touring", "FLHRCI", "TOURING ROAD KING CLASSIC"},
                new string[] { "FS", "touring", "FLTR", "TOURING ROAD GLIDE"},
                new string[] { "FT", "touring", "FLHPEI", "TOURING ROAD KING POLICE ESCORT"},
                new string[] { "FV", "touring", "FLHT", "TOURING ELECTRA GLIDE STANDARD"},
                new string[] { "FW", "touring", "FLHRI Shrine", "TOURING ROAD KING SHRINE"},
                new string[] { "FY", "touring", "FLHRS", "TOURING ROAD KING CUSTOM"},
                new string[] { "KA", "touring", "FLHX", "TOURING STREET GLIDE"},
                new string[] { "KB", "touring", "FLHX", "TOURING STREET GLIDE"},
                new string[] { "KD", "touring", "FLHTCUL", "ULTRA CLASSIC LOW"},
                new string[] { "KE", "touring", "FLHTK", "TOURING ELECTRA GLIDE ULTRA"},
                new string[] { "KF", "touring", "FLHTCUL TC", "TOURING ELECTRA GLIDE ULTRA CLASSIC LOW"},
                new string[] { "KG", "touring", "FLTRU", "TOURING ROAD GLIDE ULTRA"},
                new string[] { "KH", "touring", "FLTRX", "TOURING ROAD GLIDE"},
                new string[] { "KK", "touring", "FLHTKL", "ULTRA LIMITED LOW"},
                new string[] { "KN", "touring", "FLHTK", "TOURING ELECTRA GLIDE ULTRA LIMITED STRINE"},
                new string[] { "KP", "touring", "FLHX Shrine/Fire", "TOURING STREET GLIDE STRINE"},
                new string[] { "KR", "touring", "FLHXS", "TOURING STREET GLIDE SPECIAL"},
                new string[] { "KS", "touring", "FLHTCU TC", "ULTRA CLASSIC TWIN-COOLED"},
                new string[] { "KT", "touring", "FLTRXS", "TOURING ROAD GLIDE SPECIAL"},
                new string[] { "KV", "touring", "FLHRXS", "TOURING ROAD KING SPECIAL"},
                new string[] { "KW", "touring", "FLHTK ANV", "TOURING ULTRA LIMITED ANNIVERSARY"},
                new string[] { "KX", "touring", "FLHX ANV", "TOURING STREET GLIDE ANNIVERSARY"},
                new string[] { "KY", "touring", "FLHXS ANV", "TOURING STREET GLIDE SPECIAL ANNIVERSARY"},
                new string[] { "KZ", "touring", "FLTRK", "TOURING ROAD GLIDE LIMITED"},
                new string[] { "MA", "touring", "FLHTCUTG", "TRIKE TRI GLIDE ULTRA"},
                new string[] { "MB", "touring", "Trike", ""},
                new string[] { "MC", "touring", "FLRT", "TRIKE FREEWHEELER"},
                new string[] { "MD", "touring", "FLHTCUTG ANV", ""},
                new string[] { "PD", "touring", "FLHRSEI", "CVO ROAD KING"},
                new string[] { "PF", "touring", "FLSTDSE", ""},
                new string[] { "PG", "touring", "FLHRSE", "CVO ROAD KING"},
                new string[] { "PK", "touring", "FLHTCSE2", "CVO ELECTRA GLIDE"},
                new string[] { "PR", "touring", "FLHTCUSE6 - CVO", "CVO ULTRA CLASSIC"},
                new string[] { "PV", "touring", "FLSTSE3", "CVO ROAD GLIDE"},
                new string[] { "PX", "touring", "FLHXSE", "TOURING CVO STREET GLIDE"},
                new string[] { "PY", "touring", "FLSTSE3", "CVO ROAD GLIDE"},
                new string[] { "PZ", "touring", "FLHXSE - CVO", ""},
                new string[] { "TA", "touring", "FLTRUSE", "CVO ROAD GLIDE"},
                new string[] { "TB", "touring", "FLHTCUTGSE", "CVO TRI GLIDE"},
                new string[] { "TC", "touring", "FLTRXSE", "CVO/CUSTOM CVO ROAD GLIDE "},
                new string[] { "TE", "touring", "FLHTKSE", "CVO LIMITED"},
                new string[] { "TH", "touring", "FLHTKSE ANV", "CUSTOM CVO ULTRA LIMITED ANNIVERSARY"},
                new string[] { "TJ", "touring", "FLTRKSE", "CVO ROAD GLIDE LIMITED "},
                new string[] { "BA", "dyna-glide", "FXE", ""},
                new string[] { "BB", "dyna-glide", "FXEF, FXSTDI", ""},
                new string[] { "BC", "dyna-glide", "FXS", ""},
                new string[] { "BD", "dyna-glide", "FXB", ""},
                new string[] { "BE", "dyna-glide", "FXWG", ""},
                new string[] { "BG", "dyna-glide", "FXDG", ""},
                new string[] { "EA", "dyna-glide", "FXR", ""},
                new string[] { "EB", "dyna-glide", "FXRS", ""},
                new string[] { "EC", "dyna-glide", "FXRT", ""},
                new string[] { "ED", "dyna-glide", "FXRP - Windshield", ""},
                new string[] { "EE", "dyna-glide", "FXRDG", ""},
                new string[] { "EF", "dyna-glide", "FXRP - Fairing", ""},
                new string[] { "EG", "dyna-glide", "FXRS-SP Sport Edition", ""},
                new string[] { "EH", "dyna-glide", "FXRD", ""},
                new string[] { "EJ", "dyna-glide", "FXRC", ""},
                new string[] { "EK", "dyna-glide", "FXRP - C.H.P.", ""},
                new string[] { "EL", "dyna-glide", "FXLR", ""},
                new string[] { "EM", "dyna-glide", "FXRS", ""},
                new string[] { "ES", "dyna-glide", "FXR", ""},
                new string[] { "ET", "dyna-glide", "FXR", ""},
                new string[] { "EV", "dyna-glide", "FXR", ""},
                new string[] { "GA", "dyna-glide", "FXDB-D Daytona", ""},
                new string[] { "GB", "dyna-glide", "FXDB-S Sturgis", ""},
                new string[] { "GC", "dyna-glide", "FXDC", ""},
                new string[] { "GD", "dyna-glide", "FXDL", ""},
                new string[] { "GE", "dyna-glide", "FXDWG", ""},
                new string[] { "GG", "dyna-glide", "FXDS-CON", ""},
                new string[] { "GH", "dyna-glide", "FXD", ""},
                new string[] { "GJ", "dyna-glide", "FXDX", ""},
                new string[] { "GK", "dyna-glide", "FXDP", ""},
                new string[] { "GL", "dyna-glide", "FXDXT", ""},
                new string[] { "GM", "dyna-glide", "FXD", "DYNA SUPER GLIDE"},
                new string[] { "GN", "dyna-glide", "FXDL", "DYNA LOW RIDER"},
                new string[] { "GP", "dyna-glide", "FXDWGI", "DYNA WIDE GLIDE"},
                new string[] { "GR", "dyna-glide", "FXDXI", "DYNA SUPER GLIDE SPORT"},
                new string[] { "GS", "dyna-glide", "FXDLS", "DYNA LOW RIDER S"},
                new string[] { "GT", "dyna-glide", "FXDC", "DYNA SUPER GLIDE CUSTOM"},
                new string[] { "GV", "dyna-glide", "FXDC", "DYNA SUPER GLIDE CUSTOM"},
                new string[] { "GX", "dyna-glide", "FXDB,TL", "DYNA STREET BOB"},
                new string[] { "GY", "dyna-glide", "FXDF", "DYNA FAT BOB"},
                new string[] { "GZ", "dyna-glide", "FLD", "DYNA SWITCHBACK"},
                new string[] { "PB", "dyna-glide", "FXDWG", ""},
                new string[] { "PE", "dyna-glide", "FXDWG3", ""},
                new string[] { "PS", "dyna-glide", "FXDSE", ""},
                new string[] { "PX", "dyna-glide", "FXDFSE", ""},
                new string[] { "VA", "dyna-glide", "FXDBP103", "DYNA STREET BOB"},
                new string[] { "VB", "dyna-glide", "FXDBA", "DYNA STREET BOB LIMITED"},
                new string[] { "VC", "dyna-glide", "FXDBB", "DYNA STREET BOB (H-D1)"},
                new string[] { "VD", "dyna-glide", "FXDBC", "DYNA STREET BOB LIMITED"},
                new string[] { "BF", "softail", "FXSB", "SOFTAIL BREAKOUT"},
                new string[] { "BH", "softail", "FXST", ""},
                new string[] { "BJ", "softail", "FLST, FLSTC", ""},
                new string[] { "BK", "softail", "FXSTC", ""},
                new string[] { "BL", "softail", "FXSTS", ""},
                new string[] { "BM", "softail", "FLSTF", ""},
                new string[] { "BN", "softail", "FLSTN", ""},
                new string[] { "BP", "softail", "FXSTSB", ""},
                new string[] { "BR", "softail", "FLSTS", ""},
                new string[] { "BS", "softail", "FXSTD", ""},
                new string[] { "BT", "softail", "FXSTB", ""},
                new string[] { "BV", "softail", "FXST", "SOFTAIL STANDARD"},
                new string[] { "BW", "softail", "FLSTC", "SOFTAIL HERITAGE CLASSIC"},
                new string[] { "BX", "softail", "FLSTFI", "SOFTAIL FAT BOY"},
                new string[] { "BY", "softail", "FLSTSCI", "SOFTAIL SPRINGER CLASSIC"},
                new string[] { "BZ", "softail", "FXSTSI", "SPRINGER SOFTAIL"},
                new string[] { "JA", "softail", "FXSTB", "SOFTAIL NIGHT TRAIN"},
                new string[] { "JB", "softail", "FXSTDI", "SOFTAIL NIGHT TRAIN"},
                new string[] { "JD", "softail", "FLSTN", "SOFTAIL DELUXE"},
                new string[] { "JE", "softail", "FLST", ""},
                new string[] { "JF", "softail", "FLSTI", "HERITAGE SOFTAIL"},
                new string[] { "JG", "softail", "FLSTF", ""},
                new string[] { "JH", "softail", "FLSTC", ""},
                new string[] { "JJ", "softail", "FXCW", "ROCKER"},
                new string[] { "JK", "softail", "FXCWC", ""},
                new string[] { "JL", "softail", "FXSTC", "SOFTAIL CUSTOM"},
                new string[] { "JM", "softail", "FLSTSB", "CROSS BONES"},
                new string[] { "JN", "softail", "FLSTFB", "FAT BOY LO"},
                new string[] { "JP", "softail", "FXS", "BLACKLINE"},
                new string[] { "JR", "softail", "FLS", "SOFTAIL SLIM"},
                new string[] { "JS", "softail", "FLSS", "SOFTAIL SLIM S"},
                new string[] { "JT", "softail", "FLSTFBS", ""},
                new string[] { "PF", "softail", "FXSTDSE", ""},
                new string[] { "PH", "softail", "FXSTDSE", ""},
                new string[] { "PL", "softail", "FLSTFSE", "CVO FAT BOY"},
                new string[] { "PN", "softail", "FLSTFSE", ""},
                new string[] { "PT", "softail", "FXSTSSE3", "CVO SOFTAIL SPRINGER"},
                new string[] { "PY", "softail", "FLSTSE", "CVO SOFTAIL CONVERTIBLE"},
                new string[] { "TD", "softail", "FXSBSE", "CVO SOFTAIL BREAKOUT"},
                new string[] { "TG", "softail", "FXSE", "CVO PRO STREET BREAKOUT"},
                new string[] { "YA", "softail", "FLHC", "SOFTAIL HERITAGE CLASSIC"},
                new string[] { "YB", "softail", "FLHCS", "SOFTAIL HERITAGE CLASSIC 114"},
                new string[] { "YC", "softail", "FLDE", "SOFTAIL DELUXE"},
                new string[] { "YD", "softail", "FLSL", "SOFTAIL SLIM"},
                new string[] { "YE", "softail", "FXBR", "SOFTAIL BREAKOUT"},
                new string[] { "YF", "softail", "FLFB", "SOFTAIL FAT BOY"},
                new string[] { "YG", "softail", "FLFBS", "SOFTAIL FAT BOY 114"},
                new string[] { "YH", "softail", "FXBRS", "SOFTAIL BREAKOUT 114"},
                new string[] { "YJ", "softail", "FXBB", "SOFTAIL STREET BOB"},
                new string[] { "YK", "softail", "FXFB", "SOFTAIL FAT BOB"},
                new string[] { "YL", "softail", "FXFBS", "SOFTAIL FAT BOB 114"},
                new string[] { "YM", "softail", "FLSB", "SOFTAIL SPORT GLIDE"},
                new string[] { "YN", "softail", "FXLR", "SOFTAIL LOW RIDER"},
                new string[] { "YP", "softail", "FLHCS ANV", "SOFTAIL HERITAGE CLASSIC 114 ANNIVERSARY"},
                new string[] { "YR", "softail", "FLFBS ANV", "SOFTAIL FAT BOY 114 ANNIVERSARY"},
                new string[] { "YS", "softail", "FLFBS ANX", "SOFTAIL FAT BOY 114 115th ANNIVERSARY"},
                new string[] { "YT", "softail", "FXBRS ANX", "SOFTAIL BREAKOUT 114 ANNIVERSARY"},
                new string[] { "YV", "softail", "FXDRS", "SOFTAIL FXDR 114"},
                new string[] { "YW", "softail", "FXLRS", "SOFTAIL LOW RIDER SPECIAL"},
                new string[] { "YX", "softail", "FXLRST", "SOFTAIL LOW RIDER ST"},
                new string[] { "YY", "softail", "FXBBS", "SOFTAIL STREET BOB"},
                new string[] { "CA", "sportster", "XLH", ""},
                new string[] { "CB", "sportster", "XLS", ""},
                new string[] { "CC", "sportster", "XLX", ""},
                new string[] { "CD", "sportster", "XR-1000", ""},
                new string[] { "CE", "sportster", "XL 883H", ""},
                new string[] { "CF", "sportster", "XL 883 Deluxe", ""},
                new string[] { "CG", "sportster", "XL 1200C", ""},
                new string[] { "CH", "sportster", "XL 1200S", ""},
                new string[] { "CJ", "sportster", "XL 883C", ""},
                new string[] { "CK", "sportster", "XL 883R", ""},
                new string[] { "CN", "sportster", "XL883", "SPORTSTER 883"},
                new string[] { "CM", "sportster", "XL883L", "SPORTSTER 883 LOW"},
                new string[] { "CP", "sportster", "XL883C", "SPORTSTER 883 CUSTOM"},
                new string[] { "CR", "sportster", "XL883L", "SPORTSTER 883 SUPERLOW"},
                new string[] { "CS", "sportster", "XL883R", "SPORTSTER 883 ROADSTER"},
                new string[] { "CT", "sportster", "XL1200C", "SPORTSTER 1200 CUSTOM"},
                new string[] { "CV", "sportster", "XL1200R", "SPORTSTER 1200 ROADSTER"},
                new string[] { "CW", "sportster", "XL1200L", "SPORTSTER 1200 SUPERLOW"},
                new string[] { "CX", "sportster", "XL1200L", "SPORTSTER 1200 LOW"},
                new string[] { "CY", "sportster", "XL50", ""},
                new string[] { "CZ", "sportster", "XL1200N", "SPORTSTER NIGHTSTER"},
                new string[] { "LA", "sportster", "XR1200", "SPORTSTER"},
                new string[] { "LC", "sportster", "XL1200X", "SPORTSTER 1200 FORTY-EIGHT"},
                new string[] { "LD", "sportster", "XR1200X", "SPORTSTER"},
                new string[] { "LE", "sportster", "XL883N", "SPORTSTER 883 IRON"},
                new string[] { "LF", "sportster", "XL1200V", "SEVENTY-TWO"},
                new string[] { "LH", "sportster", "XL1200CP", "SPORTSTER 1200 CUSTOM LIMITED P"},
                new string[] { "LJ", "sportster", "XL1200CA", "SPORTSTER 1200 CUSTOM LIMITED A"},
                new string[] { "LK", "sportster", "XL1200CB", "SPORTSTER 1200 CUSTOM LIMITED B"},
                new string[] { "LL", "sportster", "XL1200T", "SUPERLOW 1200T"},
                new string[] { "LM", "sportster", "XL1200CX", "ROADSTER"},
                new string[] { "LN", "sportster", "XL1200X ANX", "SPORTSTER FORTY-EIGHT ANNIVERSARY"},
                new string[] { "LP", "sportster", "XL1200NS", "IRON 1200"},
                new string[] { "LR", "sportster", "XL1200XS", "Forty-Eight Special"},
                new string[] { "PM", "v-rod", "VRSCSE", "CVO V-ROD"},
                new string[] { "HA", "v-rod", "VRSCA", "VRSCA V-ROD"},
                new string[] { "HB", "v-rod", "VRSCB", "VRSCB V-ROD"},
                new string[] { "HC", "v-rod", "VRSCR", ""},
                new string[] { "HD", "v-rod", "VRSCD", "VRSCD NIGHT ROD"},
                new string[] { "HF", "v-rod", "VRSCAW", "VRSCAW V-ROD"},
                new string[] { "HH", "v-rod", "VRSCDX", "NIGHT ROD SPECIAL"},
                new string[] { "HJ", "v-rod", "VRSCX", "VRSCX SCREAMIN' EAGLE V-ROD"},
                new string[] { "HK", "v-rod", "VRSCAWA", "VRSCAW WITH ABS"},
                new string[] { "HP", "v-rod", "VRSCF", "V-ROD MUSCLE"},
                new string[] { "NA", "street", "XG500", "STREET 500"},
                new string[] { "NB", "street", "XG750", ""},
                new string[] { "NC", "street", "XG750A", "STREET STREET ROD"},
                new string[] { "XA", "electric", "ELW", "LiveWire"},
                new string[] { "ZC", "Sportster", "RH1250S", "SPORTSTER S"},
                new string[] { "ZE", "Pan America", "RA1250S", "Pan America® Special"},
                new string[] { "ZH", "Sportster", "RH975", "NIGHTSTER"  }
        };

        /// <summary>
        /// Turns the decoded description into an underscore-joined name, so "Touring Road King"
        /// becomes "Touring_Road_King". An unlisted key gives "null" and an empty description gives
        /// an empty string.
        /// </summary>
        private static string getModelFile(string vin) //for using in for filepaths
        {
            return (getModelDEC(vin).Replace(" ", "_"));
        }

        /// <summary>
        /// Commas become underscores and then all spaces are removed, so "FLHRI, FLHR" becomes
        /// "FLHRI_FLHR" and "XL 1200C" becomes "XL1200C".
        /// </summary>
        private static string getModelAbbrivFile(string vin) //for using in for filepaths
        {
            return (getModelID(vin).Replace(",", "_").Replace(" ", ""));
        }

        /// <summary>
        /// Expects the normalised 17-character VIN from decodeVIN, because the private helpers
        /// intro and getmodelYearHIGH do not normalise; the public getters normalise again, which
        /// changes nothing here. Each field sits on its own CRLF-terminated line after its label,
        /// and a lookup that finds nothing leaves the label followed by an empty value.
        /// </summary>
        private static string buildMotorcycleInfo(string vin)
        {
            string summary;

            // Model year uses the later-year column, so year codes S and T print 2025 and 2026.
            summary = ($"VIN: {vin}\r\nModel year: {getmodelYearHIGH(vin)}\r\n");//called by all
            summary += ($"Model Decoded: {getModelDEC(vin)}\r\n");
            summary += ($"Model Code: {getModelID(vin)}\r\n");
            summary += ($"Engine: {getEngine(vin)}\r\n");
            summary += ($"Manufactured: {getManufactureID(vin)}\r\n");
            summary += ($"Weight class: {getWeightClass(vin)}\r\n");
            summary += ($"Introduced: {intro(vin)}\r\n");
            summary += ($"Manufacturing plant: {getManuPlant(vin)}\r\n");
            // The marker is appended without a trailing CRLF, so it is always the final characters
            // of the returned summary.
            summary += (@":END");                                             //pvt eom
            return (summary);
        }

    }
}
