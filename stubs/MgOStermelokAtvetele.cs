// Stand-in for the take-over of primary producers' other relationships into the 08 return
// (Nyomtatvany08.MgOstermelokEgyebJogviszonyainakAtvetele). The real class read them from an outside
// source (the "DOS" data of another program) whose place and format are not in the code. This stand-in
// reads nothing: it reports that in the error list and gives no producers. The 08 start window does not
// offer the take-over.
using System;
using System.Collections.Generic;

namespace Ber
{
    public class MgOStermelokAtvetele
    {
        public class Ostermelo
        {
            public string CsaladiVezetekNev, CsaladiUtoNev, Adoazonosito, Adoszam, OstermeloIgazolvanySzam, CsaladiGazdNyilvSzama,
                SzuletesiVezetekNev, SzuletesiUtoNev, AnyjaVezetekNev, AnyjaUtoNev, SzuletesiHely;
            public bool? Neme;
            public DateTime? SzuletesiIdo;
            public decimal Osszeg;
        }

        public IEnumerable<Ostermelo> Atvesz(ref List<string> hibaLista, bool dosAtvetel)
        {
            hibaLista.Add("Az őstermelők adatainak forrása nem érhető el, átvétel nem történt.");
            return new List<Ostermelo>();
        }
    }
}
