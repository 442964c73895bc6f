/*
 * Computes one employee's monthly payroll settlement and writes every result onto the szDB record.
 * Szamol runs a fixed pipeline in which later steps read szDB fields set by earlier ones: absences
 * and working time, base pay and supplements, other benefits with their EKHO amounts, deductions,
 * tax and contribution bases, the SZJA, employer-side charges, and finally the payable amount. The
 * day-counting helpers read the company calendar for the month `honap`, turned into a string with
 * one M/U/other character per day. Most of them first refresh the personal absence calendars
 * through NaptarFrissit and read those together with NaptipusNaptar.
 */
using System;
using System.Linq;
using static Ber.Adatbazis;
using System.Data.Entity;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    { 
        /// <summary>
        /// Returns false and computes nothing when ModositottakEAzAdatok(szDB) returns true;
        /// otherwise it fills szDB and returns true. Reordering steps is unsafe, because many calls
        /// take values stored on szDB a few lines earlier as their input.
        /// </summary>
        public override bool Szamol()
        {
            if (!ModositottakEAzAdatok(szDB))
            {
                // Saves pending changes before any calculation starts. A second save follows the
                // per-item benefit pass, before the benefit totals and the deductions are
                // computed.
                Adatbazis.DB.SaveDB();
                
                // A payday already on the record is kept, so KifizetesNapja is only consulted when
                // KIFNAP is null.
                szDB.KIFNAP = szDB.KIFNAP ?? this.KifizetesNapja();
                szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
                szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
                szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();

                szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama(null);

                FizetettTavolletOsszegekSzamitasa();

                decimal TavBer;
                decimal BetegSzabEllatDij;
                decimal FizUnnOra;

                // The hour total is the return value; TavBer, BetegSzabEllatDij and FizUnnOra come
                // back through out parameters. The first two are rounded when stored and FizUnnOra
                // is stored as returned.
                szDB.FizTavolletOrakSzama = FizetettTavolletOrakSzama(out TavBer, out BetegSzabEllatDij, out FizUnnOra);
               
                szDB.FizTavolletBere = (TavBer).Kerekit().Kerekit();
                szDB.BetegSzabEllatasDija = BetegSzabEllatDij.Kerekit();
                szDB.FizUnnOra = FizUnnOra;
                SzabadsagOrak();

                // Holidays falling in the release period are only counted when OraBer is positive;
                // otherwise the field is reset to 0 rather than left with its previous value.
                if (szDB.OraBer > 0)
                    szDB.FelmentesiIdoreEsoUnnepnapokOraberesnek = FelmentesiIdoreEsoUnnepnapok();
                else
                    szDB.FelmentesiIdoreEsoUnnepnapokOraberesnek = 0;                

                szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();

                szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(true);
                szDB.LedolgozottOrakSzama = LedolgozottOrakSzama(true);

                decimal? elteres;
                // LedolgozottIdoBere also reports the roster difference through a nullable out
                // value; KerekitNull keeps a null difference null on the record.
                szDB.AlapBer = LedolgozottIdoBere(out elteres).Kerekit();
                szDB.ElteroBeosztasKulonbozet = elteres.KerekitNull();

                szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();

                // Supplements computed with the OrazberSzorzo4 mode are not recalculated here and
                // keep their current Osszeg. Every other item is recomputed before BerpotlekokBere
                // and OsszesBer run.
                foreach (var item in szDB.SZBERPOT)
                {
                    if (item.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                        item.Osszeg = BerpotlekOsszegKiszamitas(item);
                }

               

                szDB.BerpotlekokBere = this.BerpotlekokBere().Kerekit();

                szDB.OsszesBer = this.OsszesBer().Kerekit();

                // The four NemRendszeresJovedelem calls differ only in their last three flags.
                // They are evaluated before the benefit pass but stored on szDB only after it,
                // each rounded with Kerekit.
                decimal TeljJutEsCafIrasban = NemRendszeresJovedelem(true, false, false, false);
                decimal TeljJutEsCafIrasbansNyugdijJarKoteles = NemRendszeresJovedelem(true, true, false, false); 
                decimal TeljJutEsCaFNyugdijJarkotelesUzleti = NemRendszeresJovedelem(true, false, true, false); 

                decimal TeljJutEsCaFNyugdijJarkotelesJutalom = NemRendszeresJovedelem(true, true, false, true);

                // Clears the EKHO fields of every benefit item, so items skipped by the next loop
                // or not using the Ekho5 mode end up with zeros rather than old values.
                foreach (var item in szDB.SZEJUT)
                {
                    item.EKHOsJovedelem = 0;
                    item.EKHOEGTOsszeg = 0;
                    item.EKHONyugdijasOssszeg = 0;
                    item.EKHOSZJAMaganszemelyOszeg = 0;
                    item.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                    item.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                    item.EKHOMunkaadoOsszeg = 0;                    
                }
              

                foreach (SZEJUT item in szDB.SZEJUT)
                {
                    // Items with a non-null, non-zero LevonhatoEUR are skipped entirely: their
                    // OSSZEG is not recomputed and their EKHO fields stay at the zeros set above.
                    if (item.LevonhatoEUR != null && item.LevonhatoEUR != 0)
                        continue;

                    item.EKHOsJovedelem = 0;

                    // A null JogviszonyOsszeg is passed as 0. EgyebJuttatasKiszamitas then runs on
                    // the item after its rounded OSSZEG is in place.
                    item.OSSZEG = EgyebuttatasOsszegKiszamitasa(item.OsszegSzamitasiMod, item.JogviszonyOsszeg??0).Kerekit();
                    EgyebJuttatasKiszamitas(item);
                    if (item.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                    {
                        decimal EKHOsSzamfejt;
                        decimal EKHOEGT;
                        decimal EKHONyugdijas;                        
                        decimal EKHOSzJAMaganszemelyOsszeg;
                        decimal EKHONyugdijjarulekMaganszemelyOsszeg;
                        decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg;
                        decimal EKHOMunkaado;
                        // A manually entered KeziAdoAlap takes precedence over the computed
                        // AdoAlap. The first argument is false for this per-item call, while the
                        // whole-month EKHO call further down passes true.
                        EKHOSzamfejtes(false, item.KeziAdoAlap ?? item.AdoAlap, out EKHOsSzamfejt, out EKHOEGT, out EKHONyugdijas, out EKHOSzJAMaganszemelyOsszeg, out EKHONyugdijjarulekMaganszemelyOsszeg, out EKHOTermEgbiztJarulekMaganszemelyOsszeg, out EKHOMunkaado);
                        item.EKHOsJovedelem = EKHOsSzamfejt.Kerekit();
                        item.EKHOEGTOsszeg = EKHOEGT.Kerekit();
                        item.EKHONyugdijasOssszeg = EKHONyugdijas.Kerekit();
                        item.EKHOSZJAMaganszemelyOszeg = EKHOSzJAMaganszemelyOsszeg.Kerekit();
                        item.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
                        item.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
                        item.EKHOMunkaadoOsszeg = EKHOMunkaado.Kerekit();
                    }
                }
                // Persists the per-item OSSZEG and EKHO values written in the loop above.
                Adatbazis.DB.SaveDB();

                decimal EgyebAdoAlap;
                decimal EgyeniJarulekKotelesEgyebJutalom;
                decimal EgyeniJarulekKotelesEgyebNRJ;
                decimal EgyebNemAdoAlap;
                decimal EgyebKifizetendobenMegj;

                // EgyebJuttatasokDija returns five separate sums through out parameters; each is
                // rounded before being stored.
                EgyebJuttatasokDija(out EgyebAdoAlap, out EgyeniJarulekKotelesEgyebJutalom, out EgyeniJarulekKotelesEgyebNRJ, out EgyebNemAdoAlap, out EgyebKifizetendobenMegj);

                szDB.NemRendszeresJovedelemDija = TeljJutEsCafIrasban.Kerekit();
                szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = TeljJutEsCafIrasbansNyugdijJarKoteles.Kerekit();

                szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = TeljJutEsCaFNyugdijJarkotelesUzleti.Kerekit();

                szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = TeljJutEsCaFNyugdijJarkotelesJutalom.Kerekit();

                szDB.EgyebJuttatasokDijaAdoAlap = EgyebAdoAlap.Kerekit();
                szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyeniJarulekKotelesEgyebJutalom.Kerekit();
                szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyeniJarulekKotelesEgyebNRJ.Kerekit();
                szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebNemAdoAlap.Kerekit();
                szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebKifizetendobenMegj.Kerekit();

                // First deduction pass, given true and no net or payable amounts. Only
                // LevonasokDijaAdoAlap is kept from it; the non-tax-base deduction total is taken
                // from the second pass, once the payable amount is known.
                LevonasokSzamitasa(true, OsszesBruttoBer(), null, null);
                decimal LevonasokDijaAdoAlap;
                decimal LevonasokDijaNemAdoAlap;
                LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
                szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();

                decimal EKHOsSzamfejt2;
                decimal EKHOEGT2;
                decimal EKHONyugdijas2;
                decimal EKHOSzJAMaganszemelyOsszeg2;
                decimal EKHONyugdijjarulekMaganszemelyOsszeg2;
                decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg2;
                decimal EKHOMunkaado2;

                // EKHO is computed again, this time on OsszesEKHOsJovedelem() with the flag set to
                // true. The results go onto szDB itself rather than onto single items.
                EKHOSzamfejtes(true, OsszesEKHOsJovedelem(),out EKHOsSzamfejt2, out EKHOEGT2, out EKHONyugdijas2, out EKHOSzJAMaganszemelyOsszeg2, out EKHONyugdijjarulekMaganszemelyOsszeg2, out EKHOTermEgbiztJarulekMaganszemelyOsszeg2, out EKHOMunkaado2);
                szDB.EKHOsJovedelem = EKHOsSzamfejt2.Kerekit();
                szDB.EKHOEGTOsszeg = EKHOEGT2.Kerekit();
                szDB.EKHONyugdijasOssszeg = EKHONyugdijas2.Kerekit();
                szDB.EKHOSZJAMaganszemelyOszeg = EKHOSzJAMaganszemelyOsszeg2.Kerekit();
                szDB.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg2.Kerekit();
                szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg2.Kerekit();
                szDB.EKHOMunkaadoOsszeg = EKHOMunkaado2.Kerekit();

                // The scholarship exemption is computed first, because both the foreign-work
                // relief and the combined tax base below are measured after it has been removed.
                szDB.OsztondijasAdomentesOsszeg = (OsztondijasKevezmeny(OsszevontAdoalap())).Kerekit();

                decimal? Jogszabaly;
                decimal? Egyeb;
                // Jogszabaly is stored as the taxable amount and Egyeb as the exempt amount; both
                // are nullable.
                KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg, out Jogszabaly, out Egyeb);
                szDB.KulfoldonDolgozikAdomentesOsszeg = Egyeb.KerekitNull();
                szDB.KulfoldonDolgozikAdokotelesOsszeg = Jogszabaly.KerekitNull();

                // Example: a combined base of 300000, a scholarship exemption of 20000 and a
                // foreign-work exemption of 50000 give 230000. With a null foreign exemption, only
                // the 20000 is removed.
                decimal OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt = OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg;
                if (szDB.KulfoldonDolgozikAdomentesOsszeg != null)
                {
                    OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt = OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg - (decimal)szDB.KulfoldonDolgozikAdomentesOsszeg;
                }

                // A negative result is floored at 0. For example, a base of 100000 with 150000
                // exempt becomes 0, not -50000.
                if (OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt < 0)
                {
                    OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt = 0;
                }
                
                szDB.OsszevontAdoAlap = OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt.Kerekit();

                szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
                szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();

                szDB.PenzbeliEgeszsegBiztJarulekAlap = PenzEgeszsegBiztJarulekAlap().Kerekit();
                szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();

                szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
                szDB.NyugdijjJarulekOsszeg = Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();

                decimal kedv;
                decimal IgenybeNemVett;

                kedv = EltartottKedv(out IgenybeNemVett).Kerekit();

                szDB.EltartottKedvezmenyErteke = kedv.Kerekit();
                szDB.EltartottKedvIgenybeNemVettErteke = IgenybeNemVett.Kerekit();

                // The apprentice exemption is measured on the combined base minus
                // EgyebJuttatasokDijaAdoAlap, while the student-contract exemption uses the full
                // combined base.
                szDB.SzakmunkasTanuloAdomentesOsszegSZJA = SzakmunkasTanuloAdomentesOsszeg(OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt - szDB.EgyebJuttatasokDijaAdoAlap).Kerekit();
                szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = HallgatoiMunkSzerzAdomentesOsszegSZJA(OsszevontAdoAlaphozHozzaadonkTermEgbiztJarEberLeszamitasaVagKulfKedvezmenyt).Kerekit();

                // The SZJA base is not floored here; SZJA() receives whatever difference remains
                // after the dependant, apprentice and student amounts.
                szDB.SZJAAlap = (szDB.OsszevontAdoAlap - szDB.EltartottKedvezmenyErteke - szDB.SzakmunkasTanuloAdomentesOsszegSZJA - szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA);
                szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();

                // With the NemN advance mode, the base, the tax and the combined base are all
                // zeroed. The EHO27 bases below read SZJAAlap, so in that case they are given 0 as
                // input.
                if (szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
                {
                    szDB.SZJAAlap = 0;
                    szDB.SZJAMerteke = 0;
                    szDB.OsszevontAdoAlap = 0;
                }               

                szDB.EHO27SzakmunkasTanuloAlap = EHO27SzakmunkasTanuloAlap(szDB.SZJAAlap).Kerekit();                
                szDB.EHO27SzakmunkasTanuloOsszeg = EHO27SzakmunkasTanulo(szDB.EHO27SzakmunkasTanuloAlap).Kerekit();

                szDB.EHO27HallgatoiSzerzAlap = EHO27HallgatoiSzerzAlap(szDB.SZJAAlap).Kerekit();
                szDB.EHO27HallgatoiSzerzOsszeg = EHO27HallgatoiSzerz(szDB.EHO27HallgatoiSzerzAlap).Kerekit();

                szDB.SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();

                // The personal allowance is subtracted from the computed tax and the result is
                // floored at 0. For example, a tax of 15000 with an allowance of 20000 gives 0.
                szDB.SZJAMerteke -= szDB.SzemelyiKedvMerteke;
                if (szDB.SZJAMerteke < 0)
                    szDB.SZJAMerteke = 0;

                decimal TB;

                // TB is not stored here; it is added to the gross pay when the payable amount is
                // formed.
                TB = TBEllatasokJarulekaiTipusonkent();

                szDB.MunkaeroPiaciJarulekAlap = MunkaeropiaciJarulekAlap().Kerekit();
                szDB.MunkaeroPiaciJarulekOsszeg = MunkaeroPiaciJarulek(szDB.MunkaeroPiaciJarulekAlap).Kerekit();

                // The employee-side EHO amount is always set to 0 by this calculation.
                szDB.EHOMunkavallaloOsszeg = 0;


                decimal SzocHoAlap;
                decimal SzocHoBruttoAlap;
                decimal SzocHoKedv;

                // The social contribution tax returns its base, gross base and relief through out
                // values. These are stored before the vocational contribution, which takes two of
                // them as input.
                szDB.SzocHoOsszeg = SzocialisHozzajarulasAdo(out SzocHoAlap, out SzocHoBruttoAlap, out SzocHoKedv).Kerekit();
                szDB.SzocHoAdoAlap = SzocHoAlap.Kerekit();
                szDB.SzocHoAdoBruttoAlap = SzocHoBruttoAlap.Kerekit();                    
                szDB.SzocHoKedvezmeny = SzocHoKedv.Kerekit();

                szDB.TBJA56BiztFoglJarulekAlap = TBJ56ABiztFogljarulekAlap().KerekitNull();
                szDB.TBJA56BiztFoglJarulekOsszeg = TBJ56ABiztKotJogvJarulek(szDB.TBJA56BiztFoglJarulekAlap).KerekitNull();

                decimal? SzakkepzesiAlap;
                decimal? SzakkepzesiEvesAlap;
                decimal? SzakkepzesiKedv;

                // Must run after the social contribution tax has been stored, because it takes
                // SzocHoAdoAlap and SzocHoAdoBruttoAlap from szDB.
                szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out SzakkepzesiAlap, out SzakkepzesiEvesAlap,out SzakkepzesiKedv,(szDB.SzocHoAdoAlap), (szDB.SzocHoAdoBruttoAlap)).KerekitNull();
                szDB.SzakkepzesiJarulekAlap = SzakkepzesiAlap.KerekitNull();
                szDB.SzakkepzesiEVAsJarulekAlap = SzakkepzesiEvesAlap.KerekitNull();
                szDB.SzakkepzesiKedvOsszesOsszeg = SzakkepzesiKedv.KerekitNull();

                
                // The payable amount before deductions is the gross pay plus TB minus the
                // contributions charged to the employee. It is kept in KifizetendoLevonasElott for
                // the second deduction pass.
                szDB.KifizetedoOsszeg = OsszesBruttoBer() + TB - MaganszemelytTerheloJarulekok();
                KifizetendoLevonasElott = szDB.KifizetedoOsszeg;

                // Second deduction pass, given false, the gross pay, the gross pay minus employee
                // contributions, and the pre-deduction payable amount.
                LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott);

                LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
                szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap.Kerekit();

                // Both deduction totals come off the pre-deduction amount. For example, 250000 -
                // 10000 (non-tax-base) - 5000 (tax-base) gives a final payable of 235000.
                szDB.KifizetedoOsszeg = (((szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap) - szDB.LevonasokDijaAdoAlap)).KerekitNull();


                decimal SZJAMunkaltatoBerenKivuli = new decimal();
                decimal EHO14MunkaltatoBerenKivuli = new decimal();
                decimal SZJAMunkaltatoNemBerenKivuli = new decimal();
                decimal EHO27MunkaltatoNemBerenKivuli = new decimal();

                // NemPenzbeniJutJarulek fills four employer-side amounts through out parameters;
                // each is rounded when stored.
                NemPenzbeniJutJarulek(out SZJAMunkaltatoBerenKivuli, out EHO14MunkaltatoBerenKivuli, out SZJAMunkaltatoNemBerenKivuli, out EHO27MunkaltatoNemBerenKivuli);
                szDB.SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenKivuli.Kerekit();
                szDB.EHO14MunkaltatoBerenKivuli = EHO14MunkaltatoBerenKivuli.Kerekit();
                szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenKivuli.Kerekit();
                szDB.EHO27MunkaltatoNemBerenKivuli = EHO27MunkaltatoNemBerenKivuli.Kerekit();

                decimal NyugdijjarulekAlapFelszDij;
                decimal NyugdijjarulekOsszegFelszDij;

                FelszolgalasiDijJarulek(out NyugdijjarulekAlapFelszDij, out NyugdijjarulekOsszegFelszDij);

                szDB.NugdijJarulekAlapFelszDij = NyugdijjarulekAlapFelszDij.Kerekit();
                szDB.NugdijJarulekOsszegFelszDij = NyugdijjarulekOsszegFelszDij.Kerekit();

                // korhatárral rendelkezők adókedvezménye

                szDB.KorkedvezmenyBiztositasiJarulekAlap = szDB.SzocHoAdoAlap;

                // The stored base is the out value JarulekAlap, which replaces the social
                // contribution tax base assigned just above.
                decimal? JarulekAlap;
                szDB.KorkedvezmenyBiztositasiJarulekOsszeg = KorkedvezmenyBiztositasiJarulek(szDB.SzocHoAdoAlap, out JarulekAlap).KerekitNull();
                szDB.KorkedvezmenyBiztositasiJarulekAlap = JarulekAlap.KerekitNull();

                decimal? OsszeFelszDijSzja;
                decimal? KivaKedvAlap;

                // The KIVA base is built from the pension contribution base plus the pension
                // contribution base of the service fee.
                szDB.KIVAAdoOsszeg = KIVASzemelyes(out OsszeFelszDijSzja, out KivaKedvAlap, (szDB.NyugdijJarulekAlap + szDB.NugdijJarulekAlapFelszDij), szDB.TermEgeszsegBiztJarulekAlap).KerekitNull();
                // KIVAAlap and KIVAKedvAlap come from the out values of KIVASzemelyes, not from
                // the base passed in.
                szDB.KIVAAlap = OsszeFelszDijSzja.KerekitNull();
                szDB.KIVAKedvAlap = KivaKedvAlap.KerekitNull();

                // Runs last, after every amount on szDB has been set.
                TeljesReszValtasElsoIdoszakArany();

                return true;
            }
            else return false;
        }



        /// <summary>
        /// Counts work days and holidays for the month from the personal day-type calendar, falling
        /// back to the company calendar day by day. Both absence calendars are refreshed first, and
        /// the method throws when the company has no calendar for `honap`.
        /// </summary>
        public void MunkaEsUnnepnapokSzemelyesNaptarbol()
        {
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            NAPTAR munkaegesunnepnapok = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (munkaegesunnepnapok == null) throw new Exception("Nincs céges naptár!");
            string NaptarString = NaptarForm.NaptarStringbe(munkaegesunnepnapok);

            int mun_unn_napok = 0;
            int mun_unnepnapok = 0;

            // A "0" entry in NaptipusNaptar falls back to the company calendar character for that
            // day; any other entry is used as is. The company string must be at least MaxNapok
            // long for this indexing.
            for (int i = 0; i < NaptipusNaptar.MaxNapok; i++)
            {
                string Nap;
                if (NaptipusNaptar.Napok[i] == "0")
                {
                    Nap = NaptarString[i].ToString();
                }
                else
                {
                    Nap = NaptipusNaptar.Napok[i];
                }

                // Only "M" and "U" days are counted, and "U" days are also counted separately. For
                // example, 21 M and 2 U days give 23 and 2.
                if (Nap == "M" || Nap == "U")
                {
                    mun_unn_napok++;
                    if (Nap == "U")
                    {
                        mun_unnepnapok++;
                    }
                }
            }

            szDB.MunkaEsUnnepnapokSzamaSzemelyes = mun_unn_napok;
            szDB.NaptariUnnepnapokSzamaSzemelyes = mun_unnepnapok;

            // For the three hourly-wage types, holidays count as work days (23 in the example
            // above); for every other type they are excluded (21).
            TDijTipus tipus = MilyenTDijTipusu();
            if (
                tipus == TDijTipus.Oraber_EgyediNaptar4
                || tipus == TDijTipus.Oraber_NEMEgyediNaptar2
                || tipus == TDijTipus.Oraber_NMunkKeret6
                )
            {

                szDB.MunkanapokSzamaSzemelyes = mun_unn_napok;
            }
            else
            {
                szDB.MunkanapokSzamaSzemelyes = mun_unn_napok - mun_unnepnapok;

            }
        }

        /// <summary>
        /// Does the same counting as the personal version, but over the whole company calendar
        /// string with no personal overrides and no calendar refresh. It also throws when the
        /// calendar for `honap` is missing.
        /// </summary>
        public void MunkaEsUnnepnapokCegesNaptarbol()
        {
            NAPTAR munkaegesunnepnapok = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (munkaegesunnepnapok == null) throw new Exception("Nincs céges naptár!");
            string NaptarString = NaptarForm.NaptarStringbe(munkaegesunnepnapok);

            int mun_unn_napok = 0;
            int mun_unnepnapok = 0;

            for (int i = 0; i < NaptarString.Length; i++)
            {
                if (NaptarString[i].ToString() == "M" || NaptarString[i].ToString() == "U")
                {
                    mun_unn_napok++;
                    if (NaptarString[i].ToString() == "U")
                    {
                        mun_unnepnapok++;
                    }
                }
            }
            szDB.MunkaEsUnnepnapokSzamaCeges = mun_unn_napok;
            szDB.NaptariUnnepnapokSzamaCeges = mun_unnepnapok;

            TDijTipus tipus = MilyenTDijTipusu();
            if (
                tipus == TDijTipus.Oraber_EgyediNaptar4
                || tipus == TDijTipus.Oraber_NEMEgyediNaptar2
                || tipus == TDijTipus.Oraber_NMunkKeret6
                )
            {
                szDB.MunkanapokSzamaCeges = mun_unn_napok;
            }
            else
            {
                szDB.MunkanapokSzamaCeges = mun_unn_napok - mun_unnepnapok;

            }

        }

        /// <summary>
        /// Returns only the combined M+U count for the given month, without the type-dependent
        /// holiday adjustment. It returns 0 instead of throwing when no company or calendar exists.
        /// </summary>
        public static decimal MunkaEsUnnepnapokCegesNaptarbol(int Honap)
        {
            if (DB.vallalat == null) return 0;
            NAPTAR munkaegesunnepnapok = DB.vallalat.NAPTAR.FirstOrDefault(n => n.HONAP == Honap);
            if (munkaegesunnepnapok==null) return 0;

            string NaptarString = NaptarForm.NaptarStringbe(munkaegesunnepnapok);

            int mun_unn_napok = 0;
            int mun_unnepnapok = 0;

            for (int i = 0; i < NaptarString.Length; i++)
            {
                if (NaptarString[i].ToString() == "M" || NaptarString[i].ToString() == "U")
                {
                    mun_unn_napok++;

                    if (NaptarString[i].ToString() == "U")
                    {
                        mun_unnepnapok++;
                    }
                }
            }
            return mun_unn_napok;
        }

        /// <summary>
        /// Counts the days of the refreshed unpaid-absence calendar that hold any non-empty entry.
        /// </summary>
        protected int NemFizetettTavolletNapokSzama()
        {
            int Napok = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++) // a nemfizetett távollét naptarba
            {
                if (NemFizetettTavolletNaptar.Napok[i]!= "")// foglalt
                {
                    Napok++;
                }
            }
            return Napok;
        }

        /// <summary>
        /// Only the Day parts of the two dates are used, as inclusive 0-based indexes into the
        /// absence calendar. For example, days 5 to 9 check indexes 4 through 8 and can return at
        /// most 5.
        /// </summary>
        protected int NemFizetettTavolletNapokSzama(DateTime tol, DateTime ig)
        {
            // Both bounds are first adjusted against the settlement period end and start, through
            // the two helpers, before the range is walked.
            tol = Segedeszkoz.Korabbi(this.SzamfejtesVeg, tol);
            ig = Segedeszkoz.Kesobbi(this.SzamfejtesKezdet, ig);
            int Napok = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            for (int i = (tol.Day - 1); i <= ig.Day - 1; i++) // a nemfizetett távollét naptarba
            {
                if (NemFizetettTavolletNaptar.Napok[i] != "")// foglalt
                {
                    Napok++;
                }
            }
            return Napok;
        }

        /// <summary>
        /// Counts unpaid-absence days whose personal day type is exactly "M" or "U". Days whose
        /// personal entry is "0" do not match and are not counted.
        /// </summary>
        protected int NemFizetettTavolletNapokSzamaAmiMunkanapEsUnnSzemelyesNaptarban()
        {
            int Napok = 0;
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++) // a nemfizetett távollét naptarba
            {
                if (NemFizetettTavolletNaptar.Napok[i] != "")// foglalt
                {
                    if (NaptipusNaptar.Napok[i] == "M" || NaptipusNaptar.Napok[i] == "U")
                        Napok++;
                }
            }
            return Napok;
        }

        /// <summary>
        /// Counts the days that are marked "FELM" in the refreshed paid-absence calendar and are
        /// also "U" in the personal day-type calendar. Szamol calls it only when OraBer is
        /// positive.
        /// </summary>
        protected int FelmentesiIdoreEsoUnnepnapok()  //Ez csak órabéres dolgozók számára van, amikor is le kell vonni a felmentési idő alatti un napokat
        {
            int Napok = 0;
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++) // a fizetett távollét naptarba ,tehát lehet un nap
            {
                if (FizetettTavolletNaptar.Napok[i] == "FELM" && NaptipusNaptar.Napok[i] == "U")// FELM UNNEP
                {
                    Napok++;
                }
            }
            return Napok;
        }

        /// <summary>
        /// Counts the company-calendar M/U days that lie outside the settlement period. It throws
        /// when the month has no company calendar.
        /// </summary>
        public decimal KiesoNapokSzamaAmiMunkanapUnnepnapCegesNaptarban()
        {
            NAPTAR munkaegesunnepnapok = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (munkaegesunnepnapok == null) throw new Exception("Nincs céges naptár!");
            string NaptarString = NaptarForm.NaptarStringbe(munkaegesunnepnapok);
            int kiesonapokSzama = 0;
            int i = 0;
            // Walks every day of the month, with i as a 0-based index and i + 1 as the day number.
            while (i < Segedeszkoz.HonapVege(honap).Day) 
            {
                // For example, a period from day 10 to day 31 of a 31-day month checks days 1 to 9
                // only; if 7 of them are M or U, the result is 7.
                if (
                    (i + 1) < SzamfejtesKezdet.Day  
                    || (i + 1) > SzamfejtesVeg.Day
                    )
                {
                    if (NaptarString[i].ToString() == "M" ||  NaptarString[i].ToString() == "U")
                    {
                        kiesonapokSzama++;
                    }
                }

                i++;
            }
            return kiesonapokSzama;
        }
    }
}
