using System;
using System.Collections.Generic;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// A banki utalási fájlok írói. A bankok fájlformátumainak leírása nem része a programnak, ezért a
    /// fájl nem készül el: a felhasználó üzenetet kap (az Electra modul nélkül, DEMO módban ide nem jut el)
    /// </summary>
    public abstract class BankiUtalas
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        protected List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;
        protected abstract string FormatumNev { get; }

        protected BankiUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        public void Elkeszit(string mappa)
        {
            log.Error("Ismeretlen utalási formátum: " + FormatumNev);
            MsgBox.Hiba("A(z) " + FormatumNev + " formátum leírása nem áll rendelkezésre, az utalási fájl nem készült el!", "Hiba");
        }
    }

    public class ElectraEUtalas : BankiUtalas
    {
        public ElectraEUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string FormatumNev { get { return "Electra (EDIFACT)"; } }
    }

    public class ElectraCSUtalas : BankiUtalas
    {
        public ElectraCSUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string FormatumNev { get { return "Electra (CS-ÁTUTALÁS) / CIB"; } }
    }

    public class TagoltUtalas : BankiUtalas
    {
        public TagoltUtalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string FormatumNev { get { return "FHB Bank (tagolt)"; } }
    }

    public class EOTP178Utalas : BankiUtalas
    {
        public EOTP178Utalas(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok) : base(atutalandok) { }
        protected override string FormatumNev { get { return "OTP csoportos utalás (178 byte)"; } }

        public void Elkeszit(string mappa, DateTime esedekesseg)
        {
            Elkeszit(mappa);
        }
    }
}
