/*
 * Holds a fixed calendar of races as two parallel tables, both filled by the constructor. info
 * keeps text per race in columns named by fld, and dtinfo keeps numbers per race in columns named
 * by dtfld. Row r of both tables describes the same race. NextRace walks dtinfo in row order
 * against the current clock and returns the first row whose date is today or later, reporting a
 * day count through its ref argument. Rows must stay in date order, and both tables must have
 * cNR_OF_CIRCUITS rows, for that search to give the right race.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace Program
{
      public class GPData
      {
        /// <summary>
        /// Column indices into info. The constructor fills columns with the literals 0 to 8 rather
        /// than these names, so the member order here must stay in step with those literals.
        /// </summary>
        public enum fld
        {
             date,
            name,
            location,
            laps,
            clength,
            rlength,
            lap_time,
            lap_driver,
            lap_year
        }
        /// <summary>
        /// Column indices into a dtinfo row of five ints. NextRace reads only day, month and year
        /// to build its comparison date.
        /// </summary>
        public enum dtfld
        {
            day,
            month,
            year,
            localtime,
            utctime,
        }
        /// <summary>
        /// Sizes the first dimension of info and bounds the NextRace loop, so dtinfo must have at
        /// least this many rows or the loop throws IndexOutOfRangeException.
        /// </summary>
        public const int cNR_OF_CIRCUITS = 19;

        /// <summary>
        /// All values are stored as text, numbers included, so callers parse them themselves. Row
        /// 16 holds "n/a" in the three lap record columns, so code reading them cannot assume a lap
        /// time format.
        /// </summary>
        public string[,] info;
        /// <summary>
        /// The day, month and year columns repeat the date text held in info, so both must be
        /// edited together when a race moves.
        /// </summary>
        public int[,] dtinfo;

        /// <summary>
        /// Returns the zero-based row of the first race not yet over, or -1 when every race is
        /// past. The day count is written to difference: 0 on race day, 1 the day before, and so
        /// on.
        /// </summary>
        public int NextRace(ref int difference)
        {
            int r;
            DateTime today;
            DateTime gp_date;
            TimeSpan difference_time;
            
            // Now is read once, so every row is compared against the same instant.
            today = System.DateTime.Now;
            // The first row that passes the test is returned, so a row listed out of date order
            // would hide a later row or be skipped.
            for (r = 0; r < cNR_OF_CIRCUITS; r++)
            {
                // The date is built at midnight, and an invalid day and month combination throws
                // ArgumentOutOfRangeException here.
                gp_date = new System.DateTime(dtinfo[r, (int)dtfld.year], dtinfo[r, (int)dtfld.month], dtinfo[r, (int)dtfld.day]);
                difference_time = gp_date.Subtract(today);
                // TimeSpan.Days truncates toward zero, so a span anywhere between -24 h and 0
                // still gives 0. A race therefore stays the next race for its whole day: at 20:00
                // on race day the span is -20 h and Days is 0. From midnight after the race, Days
                // is -1 and the loop moves on.
                if (difference_time.Days >= 0)
                {
                    // Days 0 with a negative span is race day itself, giving difference 0. Days 0
                    // with a non-negative span means the race is tomorrow. Otherwise Days+1 counts
                    // calendar days: at 10:00 two days before the race the span is 1 day 14 h,
                    // giving 2.
                    if (difference_time.Days == 0)
                        if (difference_time.Ticks < 0)
                            difference = 0;
                        else
                            difference = difference_time.Days+1;
                    else
                        difference =  difference_time.Days+1;
                    return r;
                }
            }
            // Both outputs are -1 when the season is over, so a caller must check the return value
            // before using it as an index.
            difference = -1;
            return -1;
        }

        /// <summary>
        /// Fills both tables. No file or resource is read, so the data is the same on every run.
        /// </summary>
        public GPData()
        {
            // Nine columns, one for each fld member.
            info = new string[GPData.cNR_OF_CIRCUITS,9];
            
            // The date text is day-month-year without leading zeros and must agree with the
            // matching dtinfo row.
            info[0,0] = "14-3-2010";
            info[0,1] = "Bahrain GP";
            info[0,2] = "Sakhir";
            info[0,3] = "49";
            // The circuit and race lengths use '.' as the decimal point, so parsing them depends
            // on the culture used.
            info[0,4] = "6.299";
            info[0,5] = "308.405";
            info[0,6] = "1:30.252";
            info[0,7] = "M Schumacher";
            info[0,8] = "2004";

            info[1,0] = "28-3-2010";
            info[1,1] = "Australian GP";
            info[1,2] = "Melbourne";
            info[1,3] = "58";
            info[1,4] = "5.303";
            info[1,5] = "307.574";
            info[1,6] = "1:24.125";
            info[1,7] = "M Schumacher";
            info[1,8] = "2004";

            info[2,0] = "4-4-2010";
            info[2,1] = "Malaysian GP";
            info[2,2] = "Sepang";
            info[2,3] = "56";
            info[2,4] = "5.543";
            info[2,5] = "310.408";
            info[2,6] = "1:34.223";
            info[2,7] = "JP Montoya";
            info[2,8] = "2004";

            info[3,0] = "18-4-2010";
            info[3,1] = "Chinese GP"; 
            info[3,2] = "Shanghai";
            info[3,3] = "56";
            info[3,4] = "5.451";
            info[3,5] = "305.066";
            info[3,6] = "1:32.238";
            info[3,7] = "M Schumacher";
            info[3,8] = "2004";

            info[4,0] = "9-5-2010";
            info[4,1] = "Spanish GP";
            info[4,2] = "Catalunya";
            info[4,3] = "66";
            info[4,4] = "4.655";
            info[4,5] = "307.104";
            info[4,6] = "1:21.670";
            info[4,7] = "K Raikkonen";
            info[4,8] = "2008";

            info[5,0] = "16-5-2010";
            info[5,1] = "Monaco GP";
            info[5,2] = "Monte Carlo";
            info[5,3] = "78";
            info[5,4] = "3.340";
            info[5,5] = "260.520";
            info[5,6] = "1:14.439";
            info[5,7] = "M Schumacher";
            info[5,8] = "2004";

            info[6,0] = "30-5-2010";
            info[6,1] = "Turkish GP";
            info[6,2] = " Istanbul";
            info[6,3] = "58";
            info[6,4] = "5.338";
            info[6,5] = "309.396";
            info[6,6] = "1:24.770";
            info[6,7] = "JP Montoya";
            info[6,8] = "2005";

            info[7,0] = "13-6-2010";
            info[7,1] = "Canadian GP";
            info[7,2] = "Montreal";
            info[7,3] = "70";
            info[7,4] = "4.361";
            info[7,5] = "305.270";
            info[7,6] = "1:13.622";
            info[7,7] = "R Barrichello";
            info[7,8] = "2004";

            info[8,0] = "27-6-2010";
            info[8,1] = "European GP";
            info[8,2] = "Valencia";
            info[8,3] = "57";
            info[8,4] = "5.419";
            info[8,5] = "308.883";
            info[8,6] = "1:38.683";
            info[8,7] = "T Glock";
            info[8,8] = "2009";

            info[9,0] = "11-7-2010";
            info[9,1] = "British GP";
            info[9,2] = "Silverstone";
            info[9,3] = "52";
            info[9,4] = "5.891";
            info[9,5] = "306.747";
            info[9,6] = "1:18.739";
            info[9,7] = "M Schumacher";
            info[9,8] = "2004";

            info[10,0] = "25-7-2010";
            info[10,1] = "German GP";
            info[10,2] = "Hockenheim";
            info[10,3] = "67";
            info[10,4] = "4.574";
            info[10,5] = "306.458";
            info[10,6] = "1:13.780";
            info[10,7] = "K Raikkonen";
            info[10,8] = "2004";

            info[11,0] = "1-8-2010";
            info[11,1] = "Hungarian GP";
            info[11,2] = "Budapest";
            info[11,3] = "70";
            info[11,4] = "4.381";
            info[11,5] = "306.630";
            info[11,6] = "1:19.071";
            info[11,7] = "M Schumacher";
            info[11,8] = "2004";

            info[12,0] = "29-8-2010";
            info[12,1] = "Belgian GP";
            info[12,2] = "Spa";
            info[12,3] = "44";
            info[12,4] = "7.004";
            info[12,5] = "308.052";
            info[12,6] = "1:45.108";
            info[12,7] = "K Raikkonen";
            info[12,8] = "2004";

            info[13,0] = "12-9-2010";
            info[13,1] = "Italian GP";
            info[13,2] = "Monza";
            info[13,3] = "53";
            info[13,4] = "5.793";
            info[13,5] = "306.720";
            info[13,6] = "1:21.046";
            info[13,7] = "R Barrichello";
            info[13,8] = "2004";

            info[14,0] = "26-9-2010";
            info[14,1] = "Singapore GP";
            info[14,2] = "Singapore";
            info[14,3] = "61";
            info[14,4] = "5.073";
            info[14,5] = "309.316";
            info[14,6] = "1:45.599";
            info[14,7] = "K Raikkonen";
            info[14,8] = "2008";

            info[15,0] = "10-10-2010";
            info[15,1] = "Japanese GP";
            info[15,2] = "Suzuka";
            info[15,3] = "53";
            info[15,4] = "5.807";
            info[15,5] = "307.471";
            info[15,6] = "1:31.540";
            info[15,7] = "K. Raikkonen";
            info[15,8] = "2005";

            info[16,0] = "24-10-2010";
            info[16,1] = "Korean GP";
            info[16,2] = "Yeongam";
            info[16,3] = "55";
            info[16,4] = "5.621";
            info[16,5] = "309.155";
            // This row has no lap record, so all three lap columns hold the same "n/a" text.
            info[16,6] = "n/a";
            info[16,7] = "n/a";
            info[16,8] = "n/a";

            info[17,0] = "7-11-2010";
            info[17,1] = "Brazilian GP";
            info[17,2] = "São Paulo";
            info[17,3] = "71";
            info[17,4] = "4.309";
            info[17,5] = "305.909";
            info[17,6] = "1:11.473";
            info[17,7] = "JP Montoya";
            info[17,8] = "2004";

            info[18,0] = "14-11-2010";
            info[18,1] = "Abu Dhabi GP";
            info[18,2] = "Yas Marina";
            info[18,3] = "55";
            info[18,4] = "5.554";
            info[18,5] = "305.361";
            info[18,6] = "1:40.279";
            info[18,7] = "S Vettel";
            info[18,8] = "2009";


            // Each row lists values in dtfld order: day, month, year, then the two time columns.
            // Rows are in the same order as info, so the first index matches the row NextRace
            // returns.
            dtinfo = new int[,] { { 14, 3, 2010, 15, 12 }, 
                                  { 28, 3, 2010, 17,  6 }, 
                                  {  4, 4, 2010, 16,  8 }, 
                                  { 18, 4, 2010, 15,  7 }, 
                                  {  9, 5, 2010, 14, 12 }, 
                                  { 16, 5, 2010, 14, 12 }, 
                                  { 30, 5, 2010, 15, 12 }, 
                                  { 13, 6, 2010, 12, 16 }, 
                                  { 27, 6, 2010, 14, 12 }, 
                                  { 11, 7, 2010, 13, 12 }, 
                                  { 25, 7, 2010, 14, 12 }, 
                                  {  1, 8, 2010, 14, 12 }, 
                                  { 29, 8, 2010, 14, 12 }, 
                                  { 12, 9, 2010, 14, 12 }, 
                                  { 26, 9, 2010, 20, 12 },
                                  { 10, 10, 2010, 15,  6 }, 
                                  { 24, 10, 2010, 15,  6 }, 
                                  {  7, 11, 2010, 14, 16 }, 
                                  { 14, 11, 2010, 17, 13 } };
            
        }

    }
}
