/*
 * Holds a fixed roster of drivers, with the tables that link driver numbers to car numbers and to
 * team numbers, all built once in the constructor. The info grid stores one row per driver and one
 * column per fld value, with every value, numeric ones included, kept as a string. The two helpers
 * scan these tables linearly by driver number, so they depend on the tables being filled in full
 * before use. DriverNr2Index turns a driver number into a row of info, and DriverNr2CarNr turns it
 * into a printable car number. The tables and constants must stay in step, because loop bounds
 * come from the constants and not from the array lengths.
 */
namespace Program
{
    /// <summary>
    /// All three tables are public, mutable fields with no guard. Any caller can replace or edit
    /// them, and the helpers will read whatever is there at call time.
    /// </summary>
    public class DriverData
    {
        #region declarations
        /// <summary>
        /// Column indices into info, numbered from 0 (drivernr) to 10 (flag). Because the
        /// constructor sizes each row as flag+1, a new column must come before flag, or the row
        /// width must be changed to use the new last member.
        /// </summary>
        public enum fld
            {drivernr=0, team, name, nat, 
            races, starts, wins, champs, podiums, poles, flag};
        /// <summary>
        /// Column indices into car2driver: column 0 holds the car number and column 1 the driver
        /// number, matching the {car, driver} pairs built in the constructor.
        /// </summary>
        public enum c2dfld { carnr = 0, drivernr };
        /// <summary>
        /// Column indices matching the {driver, team} pairs in driver2team: column 0 is the driver
        /// number and column 1 the team number.
        /// </summary>
        public enum t2dfld { drivernr, teamnr };

        /// <summary>
        /// Row count of info and of driver2team. DriverNr2Index loops up to this value, so it must
        /// not be larger than the number of rows actually filled. Otherwise int.Parse is given a
        /// null cell and throws ArgumentNullException.
        /// </summary>
        public const int cNR_OF_DRIVERS = 39;
        /// <summary>
        /// Row count of car2driver, used as the loop bound in DriverNr2CarNr. If the table had
        /// fewer rows than this, the scan would throw IndexOutOfRangeException before it could
        /// reach the "---" fallback.
        /// </summary>
        public const int cNR_OF_CARS = 24;

        /// <summary>
        /// One row per driver, with columns indexed by fld. Rows are not sorted by driver number,
        /// so lookups must scan.
        /// </summary>
        public string[,] info;
        /// <summary>
        /// Pairs of {car number, driver number}. Every car number here equals its driver number,
        /// and 13 is absent.
        /// </summary>
        public int[,] car2driver;
        /// <summary>
        /// Pairs of {driver number, team number}, one row for each of the 39 driver numbers. For
        /// every driver, the team number here matches the team column in info, so a change to one
        /// must be copied to the other.
        /// </summary>
        public int[,] driver2team;

        #endregion

        #region helpers
        /// <summary>
        /// Finds the info row whose drivernr column, parsed as an int, equals nDriverNr, and
        /// returns the first match. For example, DriverNr2Index(8) reaches row 1, whose drivernr is
        /// "8", and returns 1.
        /// </summary>
        public int DriverNr2Index(int nDriverNr)
        {
            // The loop is bounded by the constant rather than by info.GetLength(0), so it relies
            // on the constant matching the table.
            for (int ix = 0; ix < cNR_OF_DRIVERS; ix++)
            {
                // The number is parsed again on every call and every row, because info holds only
                // strings. A cell that is not a plain integer would make int.Parse throw
                // FormatException.
                if (int.Parse(info[ix, (int)fld.drivernr]) == nDriverNr)
                    return ix;
            }
            // An unknown driver number also gives 0, which is the same as the real index of the
            // row holding driver number 17. A caller cannot tell "not found" from a match on that
            // row by the result alone.
            return 0;
        }

        /// <summary>
        /// Scans car2driver for the first pair whose driver column equals nDriverNr, and returns
        /// that pair's car number as text. For example, 8 matches the pair {8,8} and gives "8".
        /// </summary>
        public string DriverNr2CarNr(int nDriverNr)
        {
            // Only driver numbers 1 to 25, other than 13, appear in car2driver. These are exactly
            // the drivers in info rows 0 to 23.
            for (int ix = 0; ix < cNR_OF_CARS; ix++)
            {
                // Comparison is by driver number, not by row index, so the order of pairs in
                // car2driver does not matter.
                if (car2driver[ix, (int)c2dfld.drivernr] == nDriverNr)
                    return car2driver[ix, (int)c2dfld.carnr].ToString();
            }
            // Returned for any driver without a car, such as driver numbers 26 to 40, or for an
            // unknown number. For example, DriverNr2CarNr(30) scans all 24 pairs, finds no match,
            // and returns "---".
            return "---";
        }

        #endregion

        #region constructor
        /// <summary>
        /// Fills the three tables from literal data. Nothing is read from outside, so every
        /// instance starts with the same copy.
        /// </summary>
        public DriverData()
        {
            // The grid is sized 39 × 11 from cNR_OF_DRIVERS and flag+1. Each row below sets all 11
            // columns, so no cell stays null for int.Parse to meet later.
            string[,] driverinfo 
            = new string[cNR_OF_DRIVERS, (int)DriverData.fld.flag+1];

            // Each block fills one driver row: the driver number, a team number that must match
            // driver2team, the name, the nationality, six career counts stored as text, and a flag
            // code string.
            driverinfo[ 0, (int)fld.drivernr] = "17";
            driverinfo[ 0, (int)fld.team] = "8";
            driverinfo[ 0, (int)fld.name] = "Jaime Alguersuari";
            driverinfo[ 0, (int)fld.nat] = "Spanish";
            driverinfo[ 0, (int)fld.races] = "8";
            driverinfo[ 0, (int)fld.starts] = "8";
            driverinfo[ 0, (int)fld.wins] = "0";
            driverinfo[ 0, (int)fld.champs] = "0";
            driverinfo[ 0, (int)fld.podiums] = "0";
            driverinfo[ 0, (int)fld.poles] = "0";
            // The flag column keeps the short code exactly as written. No helper here reads or
            // parses it.
            driverinfo[ 0, (int)fld.flag] = "f5";

            driverinfo[ 1, (int)fld.drivernr] = "8";
            driverinfo[ 1, (int)fld.team] = "4";
            driverinfo[ 1, (int)fld.name] = "Fernando Alonso";
            driverinfo[ 1, (int)fld.nat] = "Spanish";
            driverinfo[ 1, (int)fld.races] = "140";
            driverinfo[ 1, (int)fld.starts] = "139";
            driverinfo[ 1, (int)fld.wins] = "21";
            driverinfo[ 1, (int)fld.champs] = "2";
            driverinfo[ 1, (int)fld.podiums] = "53";
            driverinfo[ 1, (int)fld.poles] = "18";
            driverinfo[ 1, (int)fld.flag] = "f5";

            driverinfo[ 2, (int)fld.drivernr] = "9";
            driverinfo[ 2, (int)fld.team] = "5";
            driverinfo[ 2, (int)fld.name] = "Rubens Barrichello";
            driverinfo[ 2, (int)fld.nat] = "Brazilian";
            driverinfo[ 2, (int)fld.races] = "288";
            driverinfo[ 2, (int)fld.starts] = "284";
            driverinfo[ 2, (int)fld.wins] = "11";
            driverinfo[ 2, (int)fld.champs] = "0";
            driverinfo[ 2, (int)fld.podiums] = "68";
            driverinfo[ 2, (int)fld.poles] = "14";
            driverinfo[ 2, (int)fld.flag] = "f18";

            driverinfo[ 3, (int)fld.drivernr] = "16";
            driverinfo[ 3, (int)fld.team] = "8";
            driverinfo[ 3, (int)fld.name] = "Sébastien Buemi";
            driverinfo[ 3, (int)fld.nat] = "Swiss";
            driverinfo[ 3, (int)fld.races] = "17";
            driverinfo[ 3, (int)fld.starts] = "17";
            driverinfo[ 3, (int)fld.wins] = "0";
            driverinfo[ 3, (int)fld.champs] = "0";
            driverinfo[ 3, (int)fld.podiums] = "0";
            driverinfo[ 3, (int)fld.poles] = "0";
            driverinfo[ 3, (int)fld.flag] = "f22";

            driverinfo[ 4, (int)fld.drivernr] = "1";
            driverinfo[ 4, (int)fld.team] = "1";
            driverinfo[ 4, (int)fld.name] = "Jenson Button";
            driverinfo[ 4, (int)fld.nat] = "British";
            driverinfo[ 4, (int)fld.races] = "172";
            driverinfo[ 4, (int)fld.starts] = "170";
            driverinfo[ 4, (int)fld.wins] = "7";
            driverinfo[ 4, (int)fld.champs] = "1";
            driverinfo[ 4, (int)fld.podiums] = "24";
            driverinfo[ 4, (int)fld.poles] = "7";
            driverinfo[ 4, (int)fld.flag] = "f10";

            driverinfo[ 5, (int)fld.drivernr] = "20";
            driverinfo[ 5, (int)fld.team] = "10";
            driverinfo[ 5, (int)fld.name] = "Karun Chandhok";
            driverinfo[ 5, (int)fld.nat] = "Indian";
            driverinfo[ 5, (int)fld.races] = "0";
            driverinfo[ 5, (int)fld.starts] = "0";
            driverinfo[ 5, (int)fld.wins] = "0";
            driverinfo[ 5, (int)fld.champs] = "0";
            driverinfo[ 5, (int)fld.podiums] = "0";
            driverinfo[ 5, (int)fld.poles] = "0";
            driverinfo[ 5, (int)fld.flag] = "f27";

            driverinfo[ 6, (int)fld.drivernr] = "24";
            driverinfo[ 6, (int)fld.team] = "12";
            driverinfo[ 6, (int)fld.name] = "Timo Glock";
            driverinfo[ 6, (int)fld.nat] = "German";
            driverinfo[ 6, (int)fld.races] = "37";
            driverinfo[ 6, (int)fld.starts] = "36";
            driverinfo[ 6, (int)fld.wins] = "0";
            driverinfo[ 6, (int)fld.champs] = "0";
            driverinfo[ 6, (int)fld.podiums] = "3";
            driverinfo[ 6, (int)fld.poles] = "0";
            driverinfo[ 6, (int)fld.flag] = "f11";

            driverinfo[ 7, (int)fld.drivernr] = "25";
            driverinfo[ 7, (int)fld.team] = "12";
            driverinfo[ 7, (int)fld.name] = "Lucas di Grassi";
            driverinfo[ 7, (int)fld.nat] = "Brazilian";
            driverinfo[ 7, (int)fld.races] = "0";
            driverinfo[ 7, (int)fld.starts] = "0";
            driverinfo[ 7, (int)fld.wins] = "0";
            driverinfo[ 7, (int)fld.champs] = "0";
            driverinfo[ 7, (int)fld.podiums] = "0";
            driverinfo[ 7, (int)fld.poles] = "0";
            driverinfo[ 7, (int)fld.flag] = "f18";

            driverinfo[ 8, (int)fld.drivernr] = "10";
            driverinfo[ 8, (int)fld.team] = "5";
            driverinfo[ 8, (int)fld.name] = "Nico Hülkenberg";
            driverinfo[ 8, (int)fld.nat] = "German";
            driverinfo[ 8, (int)fld.races] = "0";
            driverinfo[ 8, (int)fld.starts] = "0";
            driverinfo[ 8, (int)fld.wins] = "0";
            driverinfo[ 8, (int)fld.champs] = "0";
            driverinfo[ 8, (int)fld.podiums] = "0";
            driverinfo[ 8, (int)fld.poles] = "0";
            driverinfo[ 8, (int)fld.flag] = "f11";

            driverinfo[ 9, (int)fld.drivernr] = "2";
            driverinfo[ 9, (int)fld.team] = "1";
            driverinfo[ 9, (int)fld.name] = "Lewis Hamilton";
            driverinfo[ 9, (int)fld.nat] = "British";
            driverinfo[ 9, (int)fld.races] = "52";
            driverinfo[ 9, (int)fld.starts] = "52";
            driverinfo[ 9, (int)fld.wins] = "11";
            driverinfo[ 9, (int)fld.champs] = "1";
            driverinfo[ 9, (int)fld.podiums] = "27";
            driverinfo[ 9, (int)fld.poles] = "17";
            driverinfo[ 9, (int)fld.flag] = "f10";

            driverinfo[10, (int)fld.drivernr] = "23";
            driverinfo[10, (int)fld.team] = "11";
            driverinfo[10, (int)fld.name] = "Kamui Kobayashi";
            driverinfo[10, (int)fld.nat] = "Japanese";
            driverinfo[10, (int)fld.races] = "2";
            driverinfo[10, (int)fld.starts] = "2";
            driverinfo[10, (int)fld.wins] = "0";
            driverinfo[10, (int)fld.champs] = "0";
            driverinfo[10, (int)fld.podiums] = "0";
            driverinfo[10, (int)fld.poles] = "0";
            driverinfo[10, (int)fld.flag] = "f16";

            driverinfo[11, (int)fld.drivernr] = "19";
            driverinfo[11, (int)fld.team] = "9";
            driverinfo[11, (int)fld.name] = "Heikki Kovalainen";
            driverinfo[11, (int)fld.nat] = "Finnish";
            driverinfo[11, (int)fld.races] = "52";
            driverinfo[11, (int)fld.starts] = "52";
            driverinfo[11, (int)fld.wins] = "1";
            driverinfo[11, (int)fld.champs] = "0";
            driverinfo[11, (int)fld.podiums] = "4";
            driverinfo[11, (int)fld.poles] = "1";
            driverinfo[11, (int)fld.flag] = "f23";

            driverinfo[12, (int)fld.drivernr] = "11";
            driverinfo[12, (int)fld.team] = "6";
            driverinfo[12, (int)fld.name] = "Robert Kubica";
            driverinfo[12, (int)fld.nat] = "Polish";
            driverinfo[12, (int)fld.races] = "57";
            driverinfo[12, (int)fld.starts] = "57";
            driverinfo[12, (int)fld.wins] = "1";
            driverinfo[12, (int)fld.champs] = "0";
            driverinfo[12, (int)fld.podiums] = "9";
            driverinfo[12, (int)fld.poles] = "1";
            driverinfo[12, (int)fld.flag] = "f20";

            driverinfo[13, (int)fld.drivernr] = "15";
            driverinfo[13, (int)fld.team] = "7";
            driverinfo[13, (int)fld.name] = "Vitantonio Liuzzi";
            driverinfo[13, (int)fld.nat] = "Italian";
            driverinfo[13, (int)fld.races] = "44";
            driverinfo[13, (int)fld.starts] = "44";
            driverinfo[13, (int)fld.wins] = "0";
            driverinfo[13, (int)fld.champs] = "0";
            driverinfo[13, (int)fld.podiums] = "0";
            driverinfo[13, (int)fld.poles] = "0";
            driverinfo[13, (int)fld.flag] = "f14";

            driverinfo[14, (int)fld.drivernr] = "7";
            driverinfo[14, (int)fld.team] = "4";
            driverinfo[14, (int)fld.name] = "Felipe Massa";
            driverinfo[14, (int)fld.nat] = "Brazilian";
            driverinfo[14, (int)fld.races] = "116";
            driverinfo[14, (int)fld.starts] = "114";
            driverinfo[14, (int)fld.wins] = "11";
            driverinfo[14, (int)fld.champs] = "0";
            driverinfo[14, (int)fld.podiums] = "28";
            driverinfo[14, (int)fld.poles] = "15";
            driverinfo[14, (int)fld.flag] = "f18";
            
            driverinfo[15, (int)fld.drivernr] = "12";
            driverinfo[15, (int)fld.team] = "6";
            driverinfo[15, (int)fld.name] = "Vitaly Petrov";
            driverinfo[15, (int)fld.nat] = "Russian";
            driverinfo[15, (int)fld.races] = "0";
            driverinfo[15, (int)fld.starts] = "0";
            driverinfo[15, (int)fld.wins] = "0";
            driverinfo[15, (int)fld.champs] = "0";
            driverinfo[15, (int)fld.podiums] = "0";
            driverinfo[15, (int)fld.poles] = "0";
            driverinfo[15, (int)fld.flag] = "f21";

            driverinfo[16, (int)fld.drivernr] = "22";
            driverinfo[16, (int)fld.team] = "11";
            driverinfo[16, (int)fld.name] = "Pedro de la Rosa";
            driverinfo[16, (int)fld.nat] = "Spanish";
            driverinfo[16, (int)fld.races] = "72";
            driverinfo[16, (int)fld.starts] = "72";
            driverinfo[16, (int)fld.wins] = "0";
            driverinfo[16, (int)fld.champs] = "0";
            driverinfo[16, (int)fld.podiums] = "1";
            driverinfo[16, (int)fld.poles] = "0";
            driverinfo[16, (int)fld.flag] = "f5";

            driverinfo[17, (int)fld.drivernr] = "4";
            driverinfo[17, (int)fld.team] = "2";
            driverinfo[17, (int)fld.name] = "Nico Rosberg";
            driverinfo[17, (int)fld.nat] = "German";
            driverinfo[17, (int)fld.races] = "70";
            driverinfo[17, (int)fld.starts] = "70";
            driverinfo[17, (int)fld.wins] = "0";
            driverinfo[17, (int)fld.champs] = "0";
            driverinfo[17, (int)fld.podiums] = "2";
            driverinfo[17, (int)fld.poles] = "0";
            driverinfo[17, (int)fld.flag] = "f11";

            driverinfo[18, (int)fld.drivernr] = "3";
            driverinfo[18, (int)fld.team] = "2";
            driverinfo[18, (int)fld.name] = "Michael Schumacher";
            driverinfo[18, (int)fld.nat] = "German";
            driverinfo[18, (int)fld.races] = "250";
            driverinfo[18, (int)fld.starts] = "249";
            driverinfo[18, (int)fld.wins] = "91";
            driverinfo[18, (int)fld.champs] = "7";
            driverinfo[18, (int)fld.podiums] = "154";
            driverinfo[18, (int)fld.poles] = "68";
            driverinfo[18, (int)fld.flag] = "f11";

            driverinfo[19, (int)fld.drivernr] = "21";
            driverinfo[19, (int)fld.team] = "10";
            driverinfo[19, (int)fld.name] = "Bruno Senna";
            driverinfo[19, (int)fld.nat] = "Brazilian";
            driverinfo[19, (int)fld.races] = "0";
            driverinfo[19, (int)fld.starts] = "0";
            driverinfo[19, (int)fld.wins] = "0";
            driverinfo[19, (int)fld.champs] = "0";
            driverinfo[19, (int)fld.podiums] = "0";
            driverinfo[19, (int)fld.poles] = "0";
            driverinfo[19, (int)fld.flag] = "f18";

            driverinfo[20, (int)fld.drivernr] = "14";
            driverinfo[20, (int)fld.team] = "7";
            driverinfo[20, (int)fld.name] = "Adrian Sutil";
            driverinfo[20, (int)fld.nat] = "German";
            driverinfo[20, (int)fld.races] = "52";
            driverinfo[20, (int)fld.starts] = "52";
            driverinfo[20, (int)fld.wins] = "0";
            driverinfo[20, (int)fld.champs] = "0";
            driverinfo[20, (int)fld.podiums] = "0";
            driverinfo[20, (int)fld.poles] = "0";
            driverinfo[20, (int)fld.flag] = "f11";

            driverinfo[21, (int)fld.drivernr] = "18";
            driverinfo[21, (int)fld.team] = "9";
            driverinfo[21, (int)fld.name] = "Jarno Trulli";
            driverinfo[21, (int)fld.nat] = "Italian";
            driverinfo[21, (int)fld.races] = "219";
            driverinfo[21, (int)fld.starts] = "216";
            driverinfo[21, (int)fld.wins] = "1";
            driverinfo[21, (int)fld.champs] = "0";
            driverinfo[21, (int)fld.podiums] = "11";
            driverinfo[21, (int)fld.poles] = "4";
            driverinfo[21, (int)fld.flag] = "f14";

            driverinfo[22, (int)fld.drivernr] = "5";
            driverinfo[22, (int)fld.team] = "3";
            driverinfo[22, (int)fld.name] = "Sebastian Vettel";
            driverinfo[22, (int)fld.nat] = "German";
            driverinfo[22, (int)fld.races] = "43";
            driverinfo[22, (int)fld.starts] = "43";
            driverinfo[22, (int)fld.wins] = "5";
            driverinfo[22, (int)fld.champs] = "0";
            driverinfo[22, (int)fld.podiums] = "9";
            driverinfo[22, (int)fld.poles] = "5";
            driverinfo[22, (int)fld.flag] = "f11";

            driverinfo[23, (int)fld.drivernr] = "6";
            driverinfo[23, (int)fld.team] = "3";
            driverinfo[23, (int)fld.name] = "Mark Webber";
            driverinfo[23, (int)fld.nat] = "Australian";
            driverinfo[23, (int)fld.races] = "140";
            driverinfo[23, (int)fld.starts] = "138";
            driverinfo[23, (int)fld.wins] = "2";
            driverinfo[23, (int)fld.champs] = "0";
            driverinfo[23, (int)fld.podiums] = "10";
            driverinfo[23, (int)fld.poles] = "1";
            driverinfo[23, (int)fld.flag] = "f2";

            // The row index uses cNR_OF_CARS, which is 24, so this block fills row 24 like the
            // lines after it. If that constant were changed, this single cell would move to
            // another row.
            driverinfo[cNR_OF_CARS, (int)fld.drivernr] = "36";
            driverinfo[24, (int)fld.team] = "6";
            driverinfo[24, (int)fld.name] = "Jérôme d'Ambrosio";
            driverinfo[24, (int)fld.nat] = "Belgian";
            driverinfo[24, (int)fld.races] = "0";
            driverinfo[24, (int)fld.starts] = "0";
            driverinfo[24, (int)fld.wins] = "0";
            driverinfo[24, (int)fld.champs] = "0";
            driverinfo[24, (int)fld.podiums] = "0";
            driverinfo[24, (int)fld.poles] = "0";
            driverinfo[24, (int)fld.flag] = "f32";

            // Rows 24 to 38 hold driver numbers 26 to 40, which have teams in driver2team but no
            // entry in car2driver.
            driverinfo[25, (int)fld.drivernr] = "31";
            driverinfo[25, (int)fld.team] = "4";
            driverinfo[25, (int)fld.name] = "Luca Badoer";
            driverinfo[25, (int)fld.nat] = "Italian";
            driverinfo[25, (int)fld.races] = "58";
            driverinfo[25, (int)fld.starts] = "50";
            driverinfo[25, (int)fld.wins] = "0";
            driverinfo[25, (int)fld.champs] = "0";
            driverinfo[25, (int)fld.podiums] = "0";
            driverinfo[25, (int)fld.poles] = "0";
            driverinfo[25, (int)fld.flag] = "f14";

            driverinfo[26, (int)fld.drivernr] = "33";
            driverinfo[26, (int)fld.team] = "5";
            driverinfo[26, (int)fld.name] = "Valtteri Bottas";
            driverinfo[26, (int)fld.nat] = "Finnish";
            driverinfo[26, (int)fld.races] = "20";
            driverinfo[26, (int)fld.starts] = "0";
            driverinfo[26, (int)fld.wins] = "0";
            driverinfo[26, (int)fld.champs] = "0";
            driverinfo[26, (int)fld.podiums] = "0";
            driverinfo[26, (int)fld.poles] = "0";
            driverinfo[26, (int)fld.flag] = "f23";

            driverinfo[27, (int)fld.drivernr] = "35";
            driverinfo[27, (int)fld.team] = "6";
            driverinfo[27, (int)fld.name] = "Jan Charouz";
            driverinfo[27, (int)fld.nat] = "Czech";
            driverinfo[27, (int)fld.races] = "0";
            driverinfo[27, (int)fld.starts] = "0";
            driverinfo[27, (int)fld.wins] = "0";
            driverinfo[27, (int)fld.champs] = "0";
            driverinfo[27, (int)fld.podiums] = "0";
            driverinfo[27, (int)fld.poles] = "0";
            driverinfo[27, (int)fld.flag] = "f31";

            driverinfo[28, (int)fld.drivernr] = "38";
            driverinfo[28, (int)fld.team] = "9";
            driverinfo[28, (int)fld.name] = "Fairuz Fauzy";
            driverinfo[28, (int)fld.nat] = "Malaysian";
            driverinfo[28, (int)fld.races] = "0";
            driverinfo[28, (int)fld.starts] = "0";
            driverinfo[28, (int)fld.wins] = "0";
            driverinfo[28, (int)fld.champs] = "0";
            driverinfo[28, (int)fld.podiums] = "0";
            driverinfo[28, (int)fld.poles] = "0";
            driverinfo[28, (int)fld.flag] = "f3";

            driverinfo[29, (int)fld.drivernr] = "30";
            driverinfo[29, (int)fld.team] = "4";
            driverinfo[29, (int)fld.name] = "Giancarlo Fisichella";
            driverinfo[29, (int)fld.nat] = "Italian";
            driverinfo[29, (int)fld.races] = "231";
            driverinfo[29, (int)fld.starts] = "229";
            driverinfo[29, (int)fld.wins] = "3";
            driverinfo[29, (int)fld.champs] = "0";
            driverinfo[29, (int)fld.podiums] = "19";
            driverinfo[29, (int)fld.poles] = "4";
            driverinfo[29, (int)fld.flag] = "f14";

            driverinfo[30, (int)fld.drivernr] = "32";
            driverinfo[30, (int)fld.team] = "4";
            driverinfo[30, (int)fld.name] = "Marc Gené";
            driverinfo[30, (int)fld.nat] = "Spanish";
            driverinfo[30, (int)fld.races] = "36";
            driverinfo[30, (int)fld.starts] = "36";
            driverinfo[30, (int)fld.wins] = "0";
            driverinfo[30, (int)fld.champs] = "0";
            driverinfo[30, (int)fld.podiums] = "0";
            driverinfo[30, (int)fld.poles] = "0";
            driverinfo[30, (int)fld.flag] = "f5";

            driverinfo[31, (int)fld.drivernr] = "28";
            driverinfo[31, (int)fld.team] = "3";
            driverinfo[31, (int)fld.name] = "Brendon Hartley";
            driverinfo[31, (int)fld.nat] = "New Zealander";
            driverinfo[31, (int)fld.races] = "0";
            driverinfo[31, (int)fld.starts] = "0";
            driverinfo[31, (int)fld.wins] = "0";
            driverinfo[31, (int)fld.champs] = "0";
            driverinfo[31, (int)fld.podiums] = "0";
            driverinfo[31, (int)fld.poles] = "1";
            driverinfo[31, (int)fld.flag] = "f29";

            driverinfo[32, (int)fld.drivernr] = "27";
            driverinfo[32, (int)fld.team] = "11";
            driverinfo[32, (int)fld.name] = "Nick Heidfeld";
            driverinfo[32, (int)fld.nat] = "German";
            driverinfo[32, (int)fld.races] = "169";
            driverinfo[32, (int)fld.starts] = "167";
            driverinfo[32, (int)fld.wins] = "0";
            driverinfo[32, (int)fld.champs] = "0";
            driverinfo[32, (int)fld.podiums] = "12";
            driverinfo[32, (int)fld.poles] = "1";
            driverinfo[32, (int)fld.flag] = "f11";

            driverinfo[33, (int)fld.drivernr] = "26";
            driverinfo[33, (int)fld.team] = "1";
            driverinfo[33, (int)fld.name] = "Gary Paffett";
            driverinfo[33, (int)fld.nat] = "British";
            driverinfo[33, (int)fld.races] = "60";
            driverinfo[33, (int)fld.starts] = "60";
            driverinfo[33, (int)fld.wins] = "13";
            driverinfo[33, (int)fld.champs] = "0";
            driverinfo[33, (int)fld.podiums] = "13";
            driverinfo[33, (int)fld.poles] = "5";
            driverinfo[33, (int)fld.flag] = "f10";

            driverinfo[34, (int)fld.drivernr] = "40";
            driverinfo[34, (int)fld.team] = "12";
            driverinfo[34, (int)fld.name] = "Luiz Razia";
            driverinfo[34, (int)fld.nat] = "Brazilian";
            driverinfo[34, (int)fld.races] = "0";
            driverinfo[34, (int)fld.starts] = "0";
            driverinfo[34, (int)fld.wins] = "0";
            driverinfo[34, (int)fld.champs] = "0";
            driverinfo[34, (int)fld.podiums] = "0";
            driverinfo[34, (int)fld.poles] = "0";
            driverinfo[34, (int)fld.flag] = "f18";

            driverinfo[35, (int)fld.drivernr] = "37";
            driverinfo[35, (int)fld.team] = "7";
            driverinfo[35, (int)fld.name] = "Paul di Resta";
            driverinfo[35, (int)fld.nat] = "British";
            driverinfo[35, (int)fld.races] = "0";
            driverinfo[35, (int)fld.starts] = "0";
            driverinfo[35, (int)fld.wins] = "0";
            driverinfo[35, (int)fld.champs] = "0";
            driverinfo[35, (int)fld.podiums] = "0";
            driverinfo[35, (int)fld.poles] = "0";
            driverinfo[35, (int)fld.flag] = "f10";

            driverinfo[36, (int)fld.drivernr] = "29";
            driverinfo[36, (int)fld.team] = "3";
            driverinfo[36, (int)fld.name] = "Daniel Ricciardo";
            driverinfo[36, (int)fld.nat] = "Australian";
            driverinfo[36, (int)fld.races] = "2";
            driverinfo[36, (int)fld.starts] = "2";
            driverinfo[36, (int)fld.wins] = "0";
            driverinfo[36, (int)fld.champs] = "0";
            driverinfo[36, (int)fld.podiums] = "0";
            driverinfo[36, (int)fld.poles] = "0";
            driverinfo[36, (int)fld.flag] = "f2";

            driverinfo[37, (int)fld.drivernr] = "39";
            driverinfo[37, (int)fld.team] = "12";
            driverinfo[37, (int)fld.name] = "Andy Soucek";
            driverinfo[37, (int)fld.nat] = "Spanish";
            driverinfo[37, (int)fld.races] = "0";
            driverinfo[37, (int)fld.starts] = "0";
            driverinfo[37, (int)fld.wins] = "0";
            driverinfo[37, (int)fld.champs] = "0";
            driverinfo[37, (int)fld.podiums] = "0";
            driverinfo[37, (int)fld.poles] = "0";
            driverinfo[37, (int)fld.flag] = "f5";

            driverinfo[38, (int)fld.drivernr] = "34";
            driverinfo[38, (int)fld.team] = "6";
            driverinfo[38, (int)fld.name] = "Ho-Pin Tung";
            driverinfo[38, (int)fld.nat] = "Dutch";
            driverinfo[38, (int)fld.races] = "0";
            driverinfo[38, (int)fld.starts] = "0";
            driverinfo[38, (int)fld.wins] = "0";
            driverinfo[38, (int)fld.champs] = "0";
            driverinfo[38, (int)fld.podiums] = "0";
            driverinfo[38, (int)fld.poles] = "0";
            driverinfo[38, (int)fld.flag] = "f30";

            // info is assigned only here, after all 39 rows have been filled from the local grid.
            info = driverinfo;
            // Exactly 24 pairs, matching cNR_OF_CARS. The loop in DriverNr2CarNr reads every one
            // of these rows, so removing a pair without lowering the constant would make it throw
            // IndexOutOfRangeException.
            car2driver = new int[,]
            {
                {1,1},
                {2,2},
                {3,3},
                {4,4},
                {5,5},
                {6,6},
                {7,7},
                {8,8},
                {9,9},
                {10,10},
                {11,11},
                {12,12},
                {14,14},
                {15,15},
                {16,16},
                {17,17},
                {18,18},
                {19,19},
                {20,20},
                {21,21},
                {22,22},
                {23,23},
                {24,24},
                {25,25},
            };
            // 39 pairs, matching cNR_OF_DRIVERS, with team numbers from 1 to 12. Teams 1, 3, 4, 6,
            // 7, 9, 11 and 12 appear more than twice because they also list drivers who have no
            // car.
            driver2team = new int[,]
            {
                {1, 1},
                {2, 1},
                {3, 2},
                {4, 2},
                {5, 3},
                {6, 3},
                {7, 4},
                {8, 4},
                {9, 5},
                {10, 5},
                {11, 6},
                {12, 6},
                {14, 7},
                {15, 7},
                {16, 8},
                {17, 8},
                {18, 9},
                {19, 9},
                {20, 10},
                {21, 10},
                {22, 11},
                {23, 11},
                {24, 12},
                {25, 12},
                {26, 1},
                {27, 11},
                {28, 3},
                {29, 3},
                {30, 4},
                {31, 4},
                {32, 4},
                {33, 5},
                {34, 6},
                {35, 6},
                {36, 6},
                {37, 7},
                {38, 9},
                {39, 12},
                {40, 12}
            };

        }

        #endregion
    }
}
