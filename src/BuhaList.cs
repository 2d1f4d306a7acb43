/*
 * Converts each server Einzelbuchungen record into a Buha, keeping the input order and array
 * length.
 */
namespace PRIRETIA
{
    class BuhaList : Buha
    {
        public static Buha[] BuchungsData(OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuhaData)
        {      
            int i = 0;
            Buha[] results = new Buha[BuhaData.Length];
            foreach (OBBEMEX_ONLINE_SERVER.Einzelbuchungen p in BuhaData)
            {
                // The two booking texts are decrypted separately and joined with ";" into one text
                // field, so "a" and "b" become "a;b".
                results[i] = new Buha(p.ID,
                                        p.BuchungsDatum,
                                        Tools.Decrypt(p.BuchungsText1) + ";" + Tools.Decrypt(p.BuchungsText2),
                                        p.Soll,
                                        p.Haben,
                                        p.PathOfDocument);

                i = i + 1;
            }
            return results;
        }
    }
}
