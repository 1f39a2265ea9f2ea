/*
 * Reads legitymacja records from a PostgreSQL database through Npgsql and maps them into
 * Legitymacja, Serwisant, Firma and Szkolenie objects. Every query is a parameterized constant run
 * through GetDataTable or GetCount, and each of those opens a new connection per call, so the
 * class keeps no connection between calls. PobierzLegitymacje chains the other loaders: it reads
 * the card row, then PobierzSerwisanta (which in turn calls PobierzFirme), then PobierzSzkolenia
 * and the photo row. A single card load therefore makes several separate round trips. The
 * single-object loaders return null when their main row is missing, while PobierzSzkolenia returns
 * a list that may be empty.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Npgsql;

using GeneratorLegitymacji.ObiektyDanych;

namespace GeneratorLegitymacji
{
    static class DataBase
    {
        #region Stałe
        /// <summary>
        /// Read from the SerwerBazy app setting once, when the class is first used, so a later
        /// change to the configuration is not picked up while the program runs.
        /// </summary>
        private static readonly string _ip = ConfigurationManager.AppSettings["SerwerBazy"];
        private const string _user = "php_legitymacje";
        private const string _password = "<PASSWORD>";
        private const string _database = "legitymacje_db";

        /// <summary>
        /// Takes the row with the highest id among a serwisant's photos whose del is not true.
        /// </summary>
        private const string _queryZdjecie          = "SELECT dir, guid FROM zdjecia WHERE ids = @p1 AND del IS FALSE ORDER BY id DESC LIMIT 1";
        /// <summary>
        /// The LEFT JOINs start from typy_szkolen, so every training type yields a row even when
        /// this card has no szkolenie of that type; then skrot, termin and idl are NULL. For
        /// example, with five types and two matching szkolenia the result has five rows, three of
        /// them with NULL termin, ordered by waga.
        /// </summary>
        private const string _querySzkolenia        = "SELECT ms.skrot, tsz.waga, tsz.druk, sz.termin, sz.idl, tsz.grupa FROM typy_szkolen tsz LEFT JOIN (SELECT idms, idtsz, termin, idl FROM szkolenia WHERE idl = @p1 ) AS sz ON tsz.idtsz = sz.idtsz LEFT JOIN miejsca_szkolen ms ON sz.idms = ms.idms ORDER BY tsz.waga;";
        private const string _querySymbolLegitymacji = "SELECT nr FROM legitymacje WHERE nr = @p1 ;";
        private const string _queryIdLegitymacji    = "SELECT nr FROM legitymacje WHERE idl = @p1 ;";
        private const string _queryIdSerwisanta     = "SELECT ids FROM legitymacje WHERE nr = @p1 ;";
        /// <summary>
        /// Because stare_skroty is LEFT JOINed, skrot is NULL when no row exists there; if several
        /// rows exist, the serwisant appears more than once and the loader reads only the first.
        /// </summary>
        private const string _queryDaneSerwisanta   = "SELECT imie, nazwisko, pesel, fabryczny, dziala, kod, ulica, uwagi, skrot, idf"
                                                    + " FROM serwisanci AS s"
                                                    + " LEFT JOIN stare_skroty AS ss ON s.ids = ss.ids"
                                                    + " WHERE s.ids = @p1 ;";
        private const string _queryDaneFirmy        = "SELECT nr_umowy, nip, nazwa, miasto, kod, ulica, wojewodztwo, region FROM firmy WHERE idf = @p1 ;";
        /// <summary>
        /// LIMIT 1 keeps only the first match, and unlike the id query this one also returns idl
        /// and nadana.
        /// </summary>
        private const string _queryDaneLegitymacjiSymbol = "SELECT nr, wystawiona, wazna, ids, idl, nadana FROM legitymacje WHERE nr LIKE @p1 LIMIT 1;";
        private const string _queryDaneLegitymacjiId = "SELECT nr, wystawiona, wazna, ids FROM legitymacje WHERE idl = @p1 ;";

        /// <summary>
        /// Built again on every call from the configured server and the fixed user, password and
        /// database names.
        /// </summary>
        private static string GetConnectionString()
        {
            return String.Format("Server={0};User id={1};Password={2};Database={3}", _ip, _user, _password, _database);
        }
        /// <summary>
        /// Each call opens its own connection and closes it after Fill; the connection, command
        /// and adapter are disposed even when Fill throws.
        /// </summary>
        private static DataTable GetDataTable(NpgsqlCommand command)
        {
            // The command is disposed together with the connection, so a caller cannot reuse it
            // after this call.
            using (command)
            using (command.Connection = new NpgsqlConnection(GetConnectionString()))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(command))
            {
                DataTable dt = new DataTable();
                command.Connection.Open();
                da.Fill(dt);
                command.Connection.Close();
                return dt;
            }
        }
        /// <summary>
        /// Opens its own connection like GetDataTable, but returns the first column of the first
        /// row.
        /// </summary>
        private static long GetCount(NpgsqlCommand command) 
        {
            using (command)
            using (command.Connection = new NpgsqlConnection(GetConnectionString()))
            {
                command.Connection.Open();
                // The direct cast to long requires the query to produce a bigint such as COUNT(*);
                // an int result or a NULL would throw InvalidCastException.
                long count = (long)command.ExecuteScalar();
                command.Connection.Close();

                return count;
            }
        }
        #endregion

        /// <summary>
        /// Returns true when at least one legitymacje row has nr equal to the given symbol.
        /// </summary>
        public static bool ZnajdzLegitymacje(string symbolLegitymacji)
        {
            bool znaleziono = false;

            NpgsqlCommand cmd = new NpgsqlCommand(_querySymbolLegitymacji);
            cmd.Parameters.AddWithValue("p1", symbolLegitymacji);
            DataTable dt = GetDataTable(cmd);

            if (dt.Rows != null && dt.Rows.Count > 0)
                znaleziono = true;

            return znaleziono;
        }
        /// <summary>
        /// Same existence check, keyed on idl instead of nr.
        /// </summary>
        public static bool ZnajdzLegitymacje(int idLegitymacji)
        {
            bool znaleziono = false;

            NpgsqlCommand cmd = new NpgsqlCommand(_queryIdLegitymacji);
            cmd.Parameters.AddWithValue("p1", idLegitymacji);
            DataTable dt = GetDataTable(cmd);

            if (dt.Rows != null && dt.Rows.Count > 0)
                znaleziono = true;

            return znaleziono;
        }
        
        /// <summary>
        /// Metoda zwraca pełny obiekt Legitymacji z załadowanymi wszystkimi obiektami pobocznymi
        /// plus listą szkoleń
        /// </summary>
        /// <param name="idLegitymacji">Identyfikator legitymacji</param>
        /// <returns>Obiekt legitymacji</returns>
        public static Legitymacja PobierzLegitymacje(int idLegitymacji)
        {
            // If no row matches, the method returns null before running any other query.
            NpgsqlCommand cmd = new NpgsqlCommand(_queryDaneLegitymacjiId);
            cmd.Parameters.AddWithValue("p1", idLegitymacji);
            DataTable dt = GetDataTable(cmd);

            Legitymacja leg = null;
            if (dt.Rows != null && dt.Rows.Count > 0)
            {
                leg = new Legitymacja();
                DataRow dr = dt.Rows[0];
                leg.NumerLegitymacji = dr[0].ToString();
                leg.IdLegitymacji = idLegitymacji;
                // A NULL wystawiona makes the first cast throw and skips WaznaDo too; a NULL wazna
                // leaves only WaznaDo at its default.
                try
                {
                    leg.DataWystawienia = (DateTime)dr[1];
                    leg.WaznaDo = (DateTime)dr[2];
                }
                catch (Exception)
                {
                }
                // This cast is not guarded, so a NULL ids throws out of the method.
                leg.IdSerwisanta = (int)dr[3];
                // May be null when no serwisant row matches the id.
                leg.Serwisant = DataBase.PobierzSerwisanta(leg.IdSerwisanta);
                leg.Szkolenia = DataBase.PobierzSzkolenia(idLegitymacji);
            }

            if (leg == null)
                return leg;

            // Pobieranie ścieżki zdjęcia
            NpgsqlCommand cmd2 = new NpgsqlCommand(_queryZdjecie);
            // The photo is looked up by serwisant id, not by card id, so every card of the same
            // serwisant gets the same newest photo.
            cmd2.Parameters.AddWithValue("p1", leg.IdSerwisanta);
            DataTable dt2 = GetDataTable(cmd2);
            if (dt2.Rows != null && dt2.Rows.Count > 0)
            {
                leg.ZdjecieKatalog     = dt2.Rows[0][0].ToString();
                leg.ZdjecieGuid = dt2.Rows[0][1].ToString();
            }

            return leg;
        }

        /// <summary>
        /// Metoda zwraca pełny obiekt Legitymacji z załadowanymi wszystkimi obiektami pobocznymi
        /// plus listą szkoleń
        /// </summary>
        /// <param name="symbolLegitymacji">Symbol legitymacji</param>
        /// <returns>Obiekt legitymacji</returns>
        public static Legitymacja PobierzLegitymacje(string symbolLegitymacji)
        {            
            NpgsqlCommand cmd = new NpgsqlCommand(_queryDaneLegitymacjiSymbol);
            // The symbol goes to LIKE without wildcards, so only the card with exactly this nr
            // matches.
            cmd.Parameters.AddWithValue("p1", symbolLegitymacji);
            DataTable dt = GetDataTable(cmd);

            Legitymacja leg = null;
            if (dt.Rows != null && dt.Rows.Count > 0)
            {
                leg = new Legitymacja();
                DataRow dr = dt.Rows[0];
                leg.NumerLegitymacji = dr[0].ToString();
                // idl is read from the row instead of the argument, because this overload only
                // knows the symbol.
                leg.IdLegitymacji = (int)dr[4];
                // A NULL in wystawiona makes the cast throw and skips the rest of this block,
                // leaving WaznaDo at its default.
                try
                {
                    leg.DataWystawienia = (DateTime)dr[1];
                    // Inner try lets a NULL nadana leave DataWydania unset without skipping
                    // WaznaDo below.
                    try
                    {
                        leg.DataWydania = (DateTime)dr[5];
                    }
                    catch
                    { }
                    leg.WaznaDo = (DateTime)dr[2];
                }
                catch (Exception)
                {
                }
                // Column 3 is ids; a NULL there throws here and again at the photo query below.
                leg.Serwisant = DataBase.PobierzSerwisanta((int)dr[3]);


                // This lookup only decides whether Szkolenia is loaded; if it finds no row,
                // Szkolenia is not set by this method.
                NpgsqlCommand cmd2 = new NpgsqlCommand(_queryIdSerwisanta);
                // Exact match on the raw symbol, as in the LIKE above.
                cmd2.Parameters.AddWithValue("p1", symbolLegitymacji);
                DataTable dt2 = GetDataTable(cmd2);
                if (dt2.Rows != null && dt2.Rows.Count > 0)
                {
                    // Uses IdLegitymacji from the first query.
                    leg.Szkolenia = DataBase.PobierzSzkolenia(leg.IdLegitymacji);
                }

                // Pobieranie ścieżki zdjęcia
                NpgsqlCommand cmd3 = new NpgsqlCommand(_queryZdjecie);
                // Uses the serwisant id from the card row, as the id overload does.
                cmd3.Parameters.AddWithValue("p1", (int)dr[3]);
                DataTable dt3 = GetDataTable(cmd3);
                if (dt3.Rows != null && dt3.Rows.Count > 0)
                {
                    leg.ZdjecieKatalog = dt3.Rows[0][0].ToString();
                    leg.ZdjecieGuid = dt3.Rows[0][1].ToString();
                }
            }
            return leg;
        }

        public static Firma PobierzFirme(int idFirma)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(_queryDaneFirmy);
            cmd.Parameters.AddWithValue("p1", idFirma);
            DataTable dt = GetDataTable(cmd);

            Firma firma = null;
            if (dt.Rows != null && dt.Rows.Count > 0)
            {
                firma = new Firma();

                DataRow dr = dt.Rows[0];
                // Each text column goes through Utils.RemoveSpaces before it is stored.
                firma.NumerUmowy  = Utils.RemoveSpaces(dr[0].ToString());
                firma.Nip         = Utils.RemoveSpaces(dr[1].ToString());
                firma.Nazwa       = Utils.RemoveSpaces(dr[2].ToString());
                firma.Miasto      = Utils.RemoveSpaces(dr[3].ToString());
                firma.KodPocztowy = Utils.RemoveSpaces(dr[4].ToString());
                // A five-character code gets a hyphen after its second character, so "12345"
                // becomes "12-345"; a code of any other length is kept as it is.
                firma.KodPocztowy = firma.KodPocztowy.Length == 5 ? 
                                    firma.KodPocztowy.Substring(0, 2) + "-" + firma.KodPocztowy.Substring(2, 3) : 
                                    firma.KodPocztowy;
                firma.Ulica       = Utils.RemoveSpaces(dr[5].ToString());
                firma.Wojewodztwo = Utils.RemoveSpaces(dr[6].ToString());
                firma.Region      = Utils.RemoveSpaces(dr[7].ToString());
                
            }
            return firma;
        }
        public static Serwisant PobierzSerwisanta(int idSerwisanta)
        {
            Serwisant serwisant = null;

            NpgsqlCommand cmd = new NpgsqlCommand(_queryDaneSerwisanta);
            cmd.Parameters.AddWithValue("p1", idSerwisanta);

            DataTable dt = GetDataTable(cmd);

            if (dt.Rows != null && dt.Rows.Count > 0)
            {
                serwisant = new Serwisant();
                DataRow dr = dt.Rows[0];
                serwisant.Imie = dr[0].ToString();
                serwisant.Nazwisko = dr[1].ToString();
                serwisant.Pesel = dr[2].ToString();
                // Fabryczny and Dziala are cast straight to bool, so a NULL in either column
                // throws.
                serwisant.Fabryczny = (bool)dr[3];
                serwisant.Dziala = (bool)dr[4];
                serwisant.KodPocztowy = dr[5].ToString();
                serwisant.Ulica = dr[6].ToString();
                serwisant.Uwaga = dr[7].ToString();
                serwisant.StarySkrot = dr[8].ToString();
                // Chains to PobierzFirme, so Firma is null when no firmy row matches; a NULL idf
                // throws on the int cast.
                serwisant.Firma = DataBase.PobierzFirme((int)dr[9]);
            }

            return serwisant;
        }
        public static LinkedList<Szkolenie> PobierzSzkolenia(int idLegitymacji)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(_querySzkolenia);
            cmd.Parameters.AddWithValue("p1", idLegitymacji);
            
            DataTable dt = GetDataTable(cmd);

            // Returned even when the query yields no rows, so callers get an empty list rather
            // than null.
            LinkedList<Szkolenie> lista = new LinkedList<Szkolenie>();

            if (dt.Rows != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The default DateTime, DateTime.MinValue, is left in place when the row has
                    // no termin.
                    DateTime data = new DateTime();
                    bool zdawalne = false;
                    try
                    {
                        // A row not joined to a szkolenie of this card has DBNull in idl, whose
                        // ToString is empty, so the flag stays false. It is set before the date
                        // conversion so that it survives when Convert.ToDateTime throws on a NULL
                        // termin.
                        zdawalne = dr[4].ToString() != "";
                        data = Convert.ToDateTime(dr[3]);
                    }
                    catch { }
                    // Waga and grupa come from typy_szkolen, which is present on every row, but a
                    // NULL in either would still throw on the int cast.
                    Szkolenie szkol = new Szkolenie(
                        dr[0].ToString(),   // Nazwa miejsca
                        (int)dr[1],         // Waga
                        dr[2].ToString(),   // Wydrukować na L1(Tak/Nie/Zal)
                        data,               // Data terminu szkolenia
                        zdawalne,           // Flaga oznaczająca, że szkolenie zdawalne
                        (int)dr[5]          // Grupa szkoleń (typ)
                    );
                    // AddLast keeps the ascending waga order from the query.
                    lista.AddLast(szkol);
                }
            }
            return lista;
        }
    }
}
