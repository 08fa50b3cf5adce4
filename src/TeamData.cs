/*
 * Holds the fixed team table as strings: cNR_OF_TEAMS rows, with one column per member of fld.
 * Other code reads it by position, for example ChampionsTeamListItem shows the constuctor column,
 * and ChampionsTeams maps a driver's team number t to row t - 1.
 */
namespace Program
{
    public class TeamData
    {
        /// <summary>
        /// Must equal the number of rows in the initializer, since a rectangular array with
        /// explicit sizes does not compile otherwise.
        /// </summary>
        public const int cNR_OF_TEAMS = 12;
        /// <summary>
        /// Each member's value is a column index into info. flag must stay last and highest,
        /// because the array width is (int)fld.flag + 1.
        /// </summary>
        public enum fld
        {
            team = 0,
            constuctor = 1,
            chassis = 2,
            engine = 3,
            firstdate = 4,
            wins = 5,
            poles = 6,
            champs = 7,
            www = 8,
            oil = 9,
            boss = 10,
            flag = 11
        }
        /// <summary>
        /// Filled by the constructor; firstdate is day-month-year text and is not parsed here.
        /// </summary>
        public string[,] info;
        public TeamData()
        {
            // One row a team, one column a field of fld, flag last. wins, poles and champs are held
            // as text.
            info = new string[cNR_OF_TEAMS, (int)fld.flag + 1] {
                { "Voda. McLaren Mercedes","McLaren","MP4-25",
		        "Mercedes FO 108X V8","22-5-1966","164","145","8","www.mclaren.com",
		        "Mobil 1","Paddy Lowe","f10" },
	            { "Mercedes GP Petronas"," Mercedes","MGP W01",
		        "Mercedes FO 108X V8","29-3-2009","9","8","0","brawngp.com",
		        "","Ross Brawn","f11" },
	            { "Red Bull Racing","Red Bull","RB6",
		        "Renault RS27-2010 V8","06-3-2005","6","5","0","www.redbullracing.com" ,
		        "Castrol","Christian Horner","f25" },
	            { "Ferrari Marlboro","Ferrari","F10",
		        "Ferrari 056 V8","21-5-1950","210","203","16","www.ferrari.it",
		        "Shell","Stefano Domenicali","f14" },
	            { "AT&T Williams","Williams","FW32","Cosworth CA2010 V8","04-5-1969","113",
		        "125","9","www.bmwwilliamsf1.com","Petrobras","Frank Williams","f10" },
	            { "Renault F1 Team","Renault","R30",
		        "Renault RS27-2010 V8","16-7-1977","35","51","2","www.renaultf1.com",
		        "Elf","Eric Boullier","f26" },
	            { "Force India F1 Team","Force India","VJM03",
		        "Mercedes FO 108X V8","16-3-2008","0","1","0","www.forceindiaf1.com",
		        "Elf","Vijay Mallya","f27" },
                { "Toro Rosso"," Toro Rosso","STR5",
                "Ferrari 056 V8","12-3-2006","1","1","0","www.tororosso.com",
                "","Franz Tost","f14"},
                { "Lotus Racing","Lotus","T127",
		        "Cosworth CA2010 V8","14-3-2010","0","0","0","lotusracing.my",
		        "","Tony Fernandes","f3" },
	            { "Hispania F1 Racing Team","HRT","n/a",
		        "Cosworth CA2010 V8","14-3-2010","0","0","0","www.camposmeta.com",
		        "","Colin Kolles","f5" },
	            { "BMW Sauber F1 Team","BMW Sauber","C29",
		        "Ferrari 056 V8","14-3-1993","0","0","0","www.bmw-sauber-f1.com",
		        "","Peter Sauber","f22" },
	            { "Virgin Racing","Virgin","VR-01",
		        "Cosworth CA2010 V8","14-3-2010","0","0","0","www.virginracing.com",
		        "","John Booth","f10" }
            };
        }
    }
}
