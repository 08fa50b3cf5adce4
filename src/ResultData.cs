/*
 * Holds the season data: for each circuit, the finishing order of driver numbers, the pole sitter
 * and a finished flag, plus the points scale. It can load and save these per circuit in the
 * registry, refresh them from a downloaded comma-separated file, and count points, wins, podiums
 * and poles for a driver or a team. LoadResults reads the registry only for circuits whose pole is
 * 0. DownloadFile overwrites every circuit and saves through SaveResults when at least one race is
 * finished. The statistics methods read Common.Instance.ResultData rather than this instance.
 */
using UI;
using System;
using System.Net;
using System.IO;
using Microsoft.Win32;

namespace Program
{
    public class ResultData
    {
        /// <summary>
        /// Ten scoring positions; points[p] is what zero-based position p earns, so a win is worth
        /// 25 and tenth place 1.
        /// </summary>
        public const int cNR_OF_RESULTS = 10;
        public int[] points = new int[cNR_OF_RESULTS] { 25, 18, 15, 12, 10, 8, 6, 4, 2, 1 };
        /// <summary>
        /// Per circuit; true once the race has a result, as set by LoadResults or DownloadFile.
        /// </summary>
        public bool[] finished = new bool[GPData.cNR_OF_CIRCUITS];
        /// <summary>
        /// Compared with the third field of the downloaded file; a mismatch adds a new-version
        /// notice to the update message.
        /// </summary>
        public int ApplVersionUpdate = 4;
        public string ApplVersion = "3.19";

        /// <summary>
        /// Built-in results, one row per circuit in GPData order, each row holding ten driver
        /// numbers in finishing order. The initializer has 19 rows, which must match
        /// cNR_OF_CIRCUITS. LoadResults and DownloadFile can overwrite these values.
        /// </summary>
        public int[,] results = new int[GPData.cNR_OF_CIRCUITS, cNR_OF_RESULTS] { {  8,  7,  2,  5,  4,  3,  1,  6,15,  9 },
                                                                    {  1, 11,  7,  8,  4,  2, 15,  9,  6,  3 },
                                                                    {  5,  6,  4, 11, 14,  2,  7,  1, 17, 10 },
                                                                    {  1,  2,  4,  8, 11,  5, 12,  6,  7,  3 },
                                                                    {  6,  8,  5,  3,  1,  7, 14, 11,  9, 17 },
                                                                    {  6,  5, 11,  7,  2,  8,  4, 14, 15, 16 },
                                                                    {  2,  1,  6,  3,  4, 11,  7,  8, 14, 23 },
                                                                    {  2,  1,  8,  5,  6,  4, 11, 16, 15, 14 },
                                                                    {  5,  2,  1,  9, 11, 14, 23,  8, 16,  4 },
                                                                    {  6,  2,  4,  1,  9, 23,  5, 14,  3, 10 },
                                                                    {  8,  7,  5,  2,  1,  6, 11,  4,  3, 12 },
                                                                    {  6,  8,  5,  7, 12, 10, 22,  1, 23,  9 },
                                                                    {  2,  6, 11,  7, 14,  4,  3, 23, 12, 15 },
                                                                    {  8,  1,  7,  5,  4,  6, 10, 11,  3,  9 },
                                                                    {  8,  5,  6,  1,  4,  9, 11,  7, 14, 10 },
                                                                    {  5,  6,  8,  1,  2,  3, 23, 27,  9, 16 },
                                                                    {  8,  2,  7,  3, 11, 15,  9, 23, 27, 10 },
                                                                    {  5,  6,  8,  2,  1,  4,  3, 10, 11, 23 },
                                                                    {  5,  2,  1,  4, 11, 12,  8,  6, 17,  7 }};
        /// <summary>
        /// Pole-sitter driver number per circuit. A nonzero entry makes LoadResults skip that
        /// circuit's registry key and mark it finished.
        /// </summary>
        public int[] poles = new int[GPData.cNR_OF_CIRCUITS] { 
            5, 5, 6, 5, 6, 6, 6, 2, 5, 5, 5, 5, 6, 8, 8, 5, 5, 10, 5 };

        /// <summary>
        /// Works through the circuits in order, and for each one with pole 0 reads the key
        /// strBaseKey + (n + 1); circuit index 2 uses the suffix 3. Out-of-range values are
        /// ignored. A read that throws closes the key and breaks out, so later circuits keep their
        /// current values.
        /// </summary>
        public void LoadResults(string strBaseKey)
        {
            int d;
            RegistryKey rkey;

            for (int n = 0; n < GPData.cNR_OF_CIRCUITS; n++)
            {
                if (poles[n] == 0)
                {
                    // CreateSubKey opens the key or creates it, so a missing key yields an empty
                    // one whose values read as null.
                    rkey = Registry.LocalMachine.CreateSubKey(strBaseKey + (n + 1));
                    finished[n] = false;
                    try
                    {
                        if (rkey.GetValue("finished") != null)
                        {
                            // The cast throws if the stored value is not an integer; the catch
                            // below then stops the whole load.
                            d = (int)rkey.GetValue("finished");
                            if (d == 1)
                                finished[n] = true;
                        }
                    }
                    catch
                    {
                        rkey.Close();
                        break;
                    }
                    // Pole is reset first, so it stays 0 when the value is missing or outside
                    // 0–39.
                    poles[n] = 0;
                    try
                    {
                        if (rkey.GetValue("pole") != null)
                        {
                            d = (int)rkey.GetValue("pole");
                            if ((d >= 0) && (d <= 39)) poles[n] = d;
                        }
                    }
                    catch
                    {
                        finished[n] = false;
                        rkey.Close();
                        break;
                    }
                    try
                    {
                        if (rkey.GetValue("race") != null)
                        {
                            // Expects ten comma-separated numbers, such as "8,7,2,5,4,3,1,6,15,9".
                            // With fewer fields the indexing throws, and the catch clears this
                            // circuit. A number outside 0–39 leaves the existing entry for that
                            // place.
                            string strResult = (string)rkey.GetValue("race");
                            string[] fields = strResult.Split(',');
                            for (int r = 0; r < cNR_OF_RESULTS; r++)
                            {
                                d = Int16.Parse(fields[r]);
                                if ((d >= 0) && (d <= 39)) results[n, r] = d;
                            }
                        }
                    }
                    catch
                    {
                        // Clears the pole, the flag and all ten places for this circuit, then
                        // stops loading the remaining circuits.
                        poles[n] = 0;
                        finished[n] = false;
                        for (int r = 0; r < cNR_OF_RESULTS; r++)
                            results[n, r] = 0;
                        rkey.Close();
                        break;
                    }
                    rkey.Close();
                }
                else
                {
                    // A circuit with a pole already set counts as finished without reading the
                    // registry.
                    finished[n] = true;
                }
            }
        }

        /// <summary>
        /// Writes every circuit, whatever its pole, to the key strBaseKey + (n + 1): finished as 1
        /// or 0, the pole, and the race order as a comma-separated string that LoadResults can read
        /// back.
        /// </summary>
        public void SaveResults(string strBaseKey)
        {
            RegistryKey rkey;

            for (int n = 0; n < GPData.cNR_OF_CIRCUITS; n++)
            {
                rkey = Registry.LocalMachine.CreateSubKey(strBaseKey + (n + 1));
                if (finished[n])
                    rkey.SetValue("finished", 1);
                else
                    rkey.SetValue("finished", 0);
                rkey.SetValue("pole", poles[n]);
                rkey.SetValue("race", results[n, 0] + "," + results[n, 1] + "," +
                    results[n, 2] + "," + results[n, 3] + "," + results[n, 4] + "," + results[n, 5] + "," +
                    results[n, 6] + "," + results[n, 7] + "," + results[n, 8] + "," + results[n, 9]);
                rkey.Close();
            }
        }

        /// <summary>
        /// Fetches the URL with GET and joins its lines with no separator, so "1,2" followed by a
        /// line "3" reads as "1,23". It splits the text on commas and parses every field after the
        /// first as Int16, turning values above 39 into 0. It then replaces all results, poles and
        /// flags. The return value is a localized status message that starts with a line break.
        /// </summary>
        public string DownloadFile(string strURL)
        {
            Stream resStream = null;
            StreamReader sr = null;
            HttpWebRequest req;
            HttpWebResponse resWebResponse = null;
            string outString = "";

            req = (HttpWebRequest)WebRequest.Create(strURL);
            req.Method = "GET";
            try
            {
                resWebResponse = (HttpWebResponse)req.GetResponse();
                resStream = resWebResponse.GetResponseStream();
                sr = new StreamReader(resStream);
                string fileText = "";
                string currentLine = sr.ReadLine();
                while (currentLine != null)
                {
                    fileText += currentLine;
                    currentLine = sr.ReadLine();
                }
                if (fileText != null)
                {
                    int finishedRaces = 0;
                    string[] fields = fileText.Split(',');
                    int[] ints = new int[fields.Length];
                    ints[0] = 0;
                    for (int i = 1; i < fields.Length; i++)
                    {
                        // A non-numeric or out-of-range field throws here, before any race has
                        // been overwritten, and the whole update ends in the catch.
                        ints[i] = Int16.Parse(fields[i]);
                        if (ints[i] > 39) ints[i] = 0;
                    }
                    // The version notice is kept even if a later step throws, because the catch
                    // appends to it.
                    if (ints[2] != ApplVersionUpdate)
                        outString = "\r\n" + Common.Instance.Language.getString("strUpdateNewVersion") + "\r\n";
                    // Race n takes its pole from field 5+12n and its finishers from fields 6+12n
                    // to 15+12n. Race 0 uses fields 5–15, and race 18 reaches field 231, so a
                    // shorter list throws here, before any race is overwritten. The rest of each
                    // block is parsed but not stored.
                    if (ints.Length < 16 + 18 * 12)
                        throw new FormatException();
                    for (int n = 0; n < GPData.cNR_OF_CIRCUITS; n++)
                    {
                        // A nonzero winner marks the race finished and counts it; a 0 winner marks
                        // it unfinished.
                        if (ints[6 + n * 12] != 0)
                        {
                            finishedRaces++;
                            finished[n] = true;
                        }
                        else
                            finished[n] = false;
                        poles[n] = ints[5 + n * 12];
                        results[n, 0] = ints[6 + n * 12];
                        results[n, 1] = ints[7 + n * 12];
                        results[n, 2] = ints[8 + n * 12];
                        results[n, 3] = ints[9 + n * 12];
                        results[n, 4] = ints[10 + n * 12];
                        results[n, 5] = ints[11 + n * 12];
                        results[n, 6] = ints[12 + n * 12];
                        results[n, 7] = ints[13 + n * 12];
                        results[n, 8] = ints[14 + n * 12];
                        results[n, 9] = ints[15 + n * 12];
                    }
                    if (finishedRaces != 0)
                    {
                        // The registry is written only when at least one race is finished.
                        SaveResults(Common.Instance.Config.strBaseKey);
                        // finishedRaces-1 names the last finished race only when the finished races
                        // run on from the first.
                        outString = outString + "\r\n" + Common.Instance.Language.getString("strUpdateUpdated") + " (" + Common.Instance.GPData.info[finishedRaces - 1, (int)GPData.fld.name] + ")";
                    }
                    else
                        outString = outString + "\r\n" + Common.Instance.Language.getString("strUpdateNotAvailable");
                }
                else
                    outString = "\r\n" + Common.Instance.Language.getString("strUpdateIncorrect");
            }
            catch (Exception e1)
            {
                // The message reads: the connection text, then any text gathered so far, then the
                // exception message in parentheses.
                outString += "\r\n(" + e1.Message + ")";
                outString = "\r\n" + Common.Instance.Language.getString("strUpdateConnection") + outString;
            }
            finally
            {
                // Runs on success and on failure, so the response and reader are closed either
                // way.
                if (resWebResponse != null)
                    resWebResponse.Close();
                if (resStream != null)
                    resStream.Close();
                if (sr != null)
                    sr.Close();
            }
            return outString;
        }

        /// <summary>
        /// Adds points[p] for every place p where nDriverNr appears, across all circuits. Example:
        /// one win and one third place gives 25 + 15 = 40.
        /// </summary>
        public int DriverPoints(int nDriverNr)
        {
            int total=0;

            for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
            {
                for (int p = 0; p < ResultData.cNR_OF_RESULTS; p++)
                {
                    if (Common.Instance.ResultData.results[r, p] == nDriverNr)
                    {
                        total += Common.Instance.ResultData.points[p];
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// Counts the circuits whose first place is nDriverNr.
        /// </summary>
        public int DriverWins(int nDriverNr)
        {
            int total = 0;

            for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
            {
                if (Common.Instance.ResultData.results[r, 0] == nDriverNr)
                {
                    total++;
                }
            }

            return total;
        }
        /// <summary>
        /// Counts appearances of nDriverNr in the first three places of each circuit.
        /// </summary>
        public int DriverPodiums(int nDriverNr)
        {
            int total = 0;

            for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                for (int p = 0; p < 3; p++)
                    if (Common.Instance.ResultData.results[r, p] == nDriverNr)
                        total++;

            return total;
        }
        /// <summary>
        /// Counts the circuits whose pole sitter is nDriverNr.
        /// </summary>
        public int DriverPoles(int nDriverNr)
        {
            int total = 0;

            for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                if (Common.Instance.ResultData.poles[r] == nDriverNr)
                    total++;

            return total;
        }
        /// <summary>
        /// For each driver row whose team field equals nTeamNr, adds the points for that driver
        /// number's places. Team numbers are compared as stored, and ChampionsTeams treats them as
        /// 1-based.
        /// </summary>
        public int TeamPoints(int nTeamNr)
        {
            int total = 0;

            for (int t = 0; t < DriverData.cNR_OF_DRIVERS; t++)
            {
                for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                {
                    for (int p = 0; p < ResultData.cNR_OF_RESULTS; p++)
                    {
                        if (Common.Instance.ResultData.results[r, p] == int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.drivernr])
                            && (int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.team]) == nTeamNr))
                        {
                            total += Common.Instance.ResultData.points[p];
                        }
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// Counts wins by drivers whose team field equals nTeamNr.
        /// </summary>
        public int TeamWins(int nTeamNr)
        {
            int total = 0;

            for (int t = 0; t < DriverData.cNR_OF_DRIVERS; t++)
            {
                for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                {
                    if ((Common.Instance.ResultData.results[r, 0] == int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.drivernr]))
                            && (int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.team]) == nTeamNr))
                    {
                        total++;
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// Counts top-three places by drivers whose team field equals nTeamNr.
        /// </summary>
        public int TeamPodiums(int nTeamNr)
        {
            int total = 0;

            for (int t = 0; t < DriverData.cNR_OF_DRIVERS; t++)
            {
                for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                {
                    for (int p = 0; p < 3; p++)
                    {
                        if ((Common.Instance.ResultData.results[r, p] == int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.drivernr]))
                            && (int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.team]) == nTeamNr))
                        {
                            total++;
                        }
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// Counts poles by drivers whose team field equals nTeamNr.
        /// </summary>
        public int TeamPoles(int nTeamNr)
        {
            int total = 0;

            for (int t = 0; t < DriverData.cNR_OF_DRIVERS; t++)
            {
                for (int r = 0; r < GPData.cNR_OF_CIRCUITS; r++)
                {
                    if ((Common.Instance.ResultData.poles[r] == int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.drivernr]))
                            && (int.Parse(Common.Instance.DriverData.info[t, (int)DriverData.fld.team]) == nTeamNr))
                    {
                        total++;
                    }
                }
            }

            return total;
        }
    }
}
