using System;

namespace A {
	/// <summary>
	/// Abstract catalogue of content definitions; one concrete subclass per game edition is
	/// installed as the shared instance by TF(String), and every static accessor below forwards to
	/// that instance.
	/// </summary>
	public abstract class GM : MI {

		/// <summary>
		/// Written only through the private INSTANCE setter, so TF(String) is the only place the
		/// active catalogue changes.
		/// </summary>
		private static GM instance;
		/// <summary>
		/// Protected so that only edition subclasses can be built; outside code gets the catalogue
		/// through INSTANCE.
		/// </summary>
		protected GM() {
		}

		/// <summary>
		/// Null until TF(String) has run; readers should not cache the value across a call to
		/// TF(String).
		/// </summary>
		public static GM INSTANCE {
			get {
				return GM.instance;
			}
			private set {
				GM.instance = value;
			}
		}

		/// <summary>
		/// Abstract, so each edition catalogue supplies its own result.
		/// </summary>
		public abstract String A();
		/// <summary>
		/// Lookup by name is left to the edition subclass, including what it returns for an unknown
		/// or null name.
		/// </summary>
		public abstract AJ B(String name);

		/// <summary>
		/// Must run before any static accessor: until then INSTANCE is null and every forwarding
		/// call throws NullReferenceException.
		/// </summary>
		public static void TF(String gameName) {
			// The comparison is exact and case-sensitive, and calling Equals on the literal keeps
			// a null gameName from throwing; null, empty or any other spelling selects IM.
			if("doom2".Equals(gameName)) {
				// Calling TF again replaces the shared instance, so definitions fetched earlier
				// may come from the previous catalogue while later calls use the new one.
				GM.INSTANCE = new HM();
			}
			else {
				GM.INSTANCE = new IM();
			}
		}
		
		/// <summary>
		/// Each abstract member from here down supplies one definition for the active edition; each
		/// is reached only through its public static counterpart below, so adding one means adding
		/// both.
		/// </summary>
		protected abstract AJ I();

		protected abstract AJ J();

		protected abstract AJ K();

		protected abstract AJ L();

		protected abstract AJ M();

		protected abstract AJ N();

		protected abstract AJ O();

		protected abstract AJ P();

		protected abstract AJ Q();

		protected abstract AJ R();

		protected abstract AJ G();

		protected abstract AJ S();

		protected abstract AJ T();

		protected abstract AJ U();

		protected abstract AJ V();

		protected abstract AJ W();

		protected abstract AJ X();

		protected abstract AJ Y();

		protected abstract AJ Z();

		protected abstract AJ AB();

		protected abstract AJ BB();

		protected abstract AJ CB();

		protected abstract AJ DB();

		protected abstract AJ EB();

		protected abstract AJ FB();

		protected abstract AJ GB();

		protected abstract AJ HB();

		protected abstract AJ IB();

		protected abstract AJ JB();

		protected abstract AJ KB();

		protected abstract AJ LB();

		protected abstract AJ MB();

		protected abstract AJ NB();

		protected abstract AJ OB();

		protected abstract AJ PB();

		protected abstract AJ QB();

		protected abstract AJ RB();

		protected abstract AJ SB();

		protected abstract AJ TB();

		protected abstract AJ UB();

		protected abstract AJ VB();

		protected abstract AJ WB();

		protected abstract AJ XB();

		protected abstract AJ YB();

		protected abstract AJ ZB();

		protected abstract AJ AC();

		protected abstract AJ BC();

		protected abstract AJ CC();

		protected abstract AJ DC();

		protected abstract AJ EC();

		protected abstract AJ FC();

		protected abstract AJ GC();

		protected abstract AJ HC();

		protected abstract AJ IC();

		protected abstract AJ JC();

		protected abstract AJ KC();

		protected abstract AJ LC();

		protected abstract AJ MC();

		protected abstract AJ NC();

		protected abstract AJ OC();

		protected abstract AJ PC();

		protected abstract AJ QC();

		protected abstract AJ RC();

		protected abstract AJ SC();

		protected abstract AJ TC();

		protected abstract AJ UC();

		protected abstract AJ VC();

		protected abstract AJ WC();

		protected abstract AJ XC();

		protected abstract AJ YC();

		protected abstract AJ ZC();

		protected abstract AJ AD();

		protected abstract AJ BD();

		protected abstract AJ CD();

		protected abstract AJ DD();

		protected abstract AJ ED();

		protected abstract AJ FD();

		protected abstract AJ GD();

		protected abstract AJ HD();

		protected abstract AJ ID();

		protected abstract AJ JD();

		protected abstract AJ KD();

		protected abstract AJ LD();

		protected abstract AJ MD();

		protected abstract AJ ND();

		protected abstract AJ OD();

		protected abstract AJ PD();

		protected abstract AJ QD();

		protected abstract AJ RD();

		protected abstract AJ SD();

		protected abstract AJ TD();

		protected abstract AJ UD();

		protected abstract AJ VD();

		protected abstract AJ WD();

		protected abstract AJ XD();

		protected abstract AJ YD();

		protected abstract AJ ZD();

		protected abstract AJ AE();

		protected abstract AJ BE();

		protected abstract AJ CE();

		protected abstract AJ DE();

		protected abstract AJ EE();

		protected abstract AJ FE();

		protected abstract AJ GE();

		protected abstract AJ HE();

		protected abstract AJ IE();

		protected abstract AJ JE();

		protected abstract AJ KE();

		protected abstract AJ LE();

		protected abstract AJ ME();

		protected abstract AJ NE();

		protected abstract AJ OE();

		protected abstract AJ PE();

		protected abstract AJ QE();

		protected abstract AJ RE();

		protected abstract AJ SE();

		protected abstract AJ TE();

		protected abstract AJ UE();

		protected abstract AJ VE();

		protected abstract AJ WE();

		protected abstract AJ XE();

		protected abstract AJ YE();

		protected abstract AJ ZE();

		protected abstract AJ AF();

		protected abstract AJ BF();

		protected abstract AJ CF();

		protected abstract AJ DF();

		protected abstract AJ EF();

		protected abstract AJ FF();

		protected abstract AJ GF();

		protected abstract AJ HF();

		protected abstract AJ IF();

		protected abstract AJ JF();

		protected abstract AJ KF();

		/// <summary>
		/// Overloads TF(String) by arity only: the no-argument form reads a definition, the string
		/// form installs the catalogue.
		/// </summary>
		public static AJ TF() {
			return GM.INSTANCE.I();
		}

		public static AJ UF() {
			return GM.INSTANCE.J();
		}

		public static AJ VF() {
			return GM.INSTANCE.K();
		}

		public static AJ WF() {
			return GM.INSTANCE.L();
		}

		public static AJ XF() {
			return GM.INSTANCE.M();
		}

		public static AJ YF() {
			return GM.INSTANCE.N();
		}

		public static AJ ZF() {
			return GM.INSTANCE.O();
		}

		public static AJ AG() {
			return GM.INSTANCE.P();
		}

		public static AJ BG() {
			return GM.INSTANCE.Q();
		}

		public static AJ CG() {
			return GM.INSTANCE.R();
		}

		/// <summary>
		/// G is paired with DG out of alphabetical order; the pairing is by hand, so check the
		/// callee when editing any accessor.
		/// </summary>
		public static AJ DG() {
			return GM.INSTANCE.G();
		}

		public static AJ EG() {
			return GM.INSTANCE.S();
		}

		public static AJ FG() {
			return GM.INSTANCE.T();
		}

		public static AJ GG() {
			return GM.INSTANCE.U();
		}

		public static AJ HG() {
			return GM.INSTANCE.V();
		}

		public static AJ IG() {
			return GM.INSTANCE.W();
		}

		public static AJ JG() {
			return GM.INSTANCE.X();
		}

		public static AJ KG() {
			return GM.INSTANCE.Y();
		}

		public static AJ LG() {
			return GM.INSTANCE.Z();
		}

		public static AJ MG() {
			return GM.INSTANCE.AB();
		}

		public static AJ NG() {
			return GM.INSTANCE.BB();
		}

		public static AJ OG() {
			return GM.INSTANCE.CB();
		}

		public static AJ PG() {
			return GM.INSTANCE.DB();
		}

		public static AJ QG() {
			return GM.INSTANCE.EB();
		}

		public static AJ RG() {
			return GM.INSTANCE.FB();
		}

		public static AJ SG() {
			return GM.INSTANCE.GB();
		}

		public static AJ TG() {
			return GM.INSTANCE.HB();
		}

		public static AJ UG() {
			return GM.INSTANCE.IB();
		}

		public static AJ VG() {
			return GM.INSTANCE.JB();
		}

		public static AJ WG() {
			return GM.INSTANCE.KB();
		}

		public static AJ XG() {
			return GM.INSTANCE.LB();
		}

		public static AJ YG() {
			return GM.INSTANCE.MB();
		}

		public static AJ ZG() {
			return GM.INSTANCE.NB();
		}

		public static AJ AH() {
			return GM.INSTANCE.OB();
		}

		public static AJ BH() {
			return GM.INSTANCE.PB();
		}

		public static AJ CH() {
			return GM.INSTANCE.QB();
		}

		public static AJ DH() {
			return GM.INSTANCE.RB();
		}

		public static AJ EH() {
			return GM.INSTANCE.SB();
		}

		public static AJ FH() {
			return GM.INSTANCE.TB();
		}

		public static AJ GH() {
			return GM.INSTANCE.UB();
		}

		public static AJ HH() {
			return GM.INSTANCE.VB();
		}

		public static AJ IH() {
			return GM.INSTANCE.WB();
		}

		public static AJ JH() {
			return GM.INSTANCE.XB();
		}

		public static AJ KH() {
			return GM.INSTANCE.YB();
		}

		public static AJ LH() {
			return GM.INSTANCE.ZB();
		}

		public static AJ MH() {
			return GM.INSTANCE.AC();
		}

		public static AJ NH() {
			return GM.INSTANCE.BC();
		}

		public static AJ OH() {
			return GM.INSTANCE.CC();
		}

		public static AJ PH() {
			return GM.INSTANCE.DC();
		}

		public static AJ QH() {
			return GM.INSTANCE.EC();
		}

		public static AJ RH() {
			return GM.INSTANCE.FC();
		}

		public static AJ SH() {
			return GM.INSTANCE.GC();
		}

		public static AJ TH() {
			return GM.INSTANCE.HC();
		}

		public static AJ UH() {
			return GM.INSTANCE.IC();
		}

		public static AJ VH() {
			return GM.INSTANCE.JC();
		}

		public static AJ WH() {
			return GM.INSTANCE.KC();
		}

		public static AJ XH() {
			return GM.INSTANCE.LC();
		}

		public static AJ YH() {
			return GM.INSTANCE.MC();
		}

		public static AJ ZH() {
			return GM.INSTANCE.NC();
		}

		public static AJ AI() {
			return GM.INSTANCE.OC();
		}

		public static AJ BI() {
			return GM.INSTANCE.PC();
		}

		public static AJ CI() {
			return GM.INSTANCE.QC();
		}

		public static AJ DI() {
			return GM.INSTANCE.RC();
		}

		public static AJ EI() {
			return GM.INSTANCE.SC();
		}

		public static AJ FI() {
			return GM.INSTANCE.TC();
		}

		public static AJ GI() {
			return GM.INSTANCE.UC();
		}

		public static AJ HI() {
			return GM.INSTANCE.VC();
		}

		public static AJ II() {
			return GM.INSTANCE.WC();
		}

		public static AJ JI() {
			return GM.INSTANCE.XC();
		}

		public static AJ KI() {
			return GM.INSTANCE.YC();
		}

		public static AJ LI() {
			return GM.INSTANCE.ZC();
		}

		/// <summary>
		/// Shares its name with the base type MI; inside this class an unqualified MI as a method
		/// group refers to this accessor.
		/// </summary>
		public static AJ MI() {
			return GM.INSTANCE.AD();
		}

		public static AJ NI() {
			return GM.INSTANCE.BD();
		}

		public static AJ OI() {
			return GM.INSTANCE.CD();
		}

		public static AJ PI() {
			return GM.INSTANCE.DD();
		}

		public static AJ QI() {
			return GM.INSTANCE.ED();
		}

		public static AJ RI() {
			return GM.INSTANCE.FD();
		}

		public static AJ SI() {
			return GM.INSTANCE.GD();
		}

		public static AJ TI() {
			return GM.INSTANCE.HD();
		}

		public static AJ UI() {
			return GM.INSTANCE.ID();
		}

		public static AJ VI() {
			return GM.INSTANCE.JD();
		}

		public static AJ WI() {
			return GM.INSTANCE.KD();
		}

		public static AJ XI() {
			return GM.INSTANCE.LD();
		}

		public static AJ YI() {
			return GM.INSTANCE.MD();
		}

		public static AJ ZI() {
			return GM.INSTANCE.ND();
		}

		/// <summary>
		/// Shares its name with the return type AJ; inside this class, the bare name AJ in a
		/// method-call position means this accessor, not the type.
		/// </summary>
		public static AJ AJ() {
			return GM.INSTANCE.OD();
		}

		public static AJ BJ() {
			return GM.INSTANCE.PD();
		}

		public static AJ CJ() {
			return GM.INSTANCE.QD();
		}

		public static AJ DJ() {
			return GM.INSTANCE.RD();
		}

		public static AJ EJ() {
			return GM.INSTANCE.SD();
		}

		public static AJ FJ() {
			return GM.INSTANCE.TD();
		}

		public static AJ GJ() {
			return GM.INSTANCE.UD();
		}

		public static AJ HJ() {
			return GM.INSTANCE.VD();
		}

		public static AJ IJ() {
			return GM.INSTANCE.WD();
		}

		public static AJ JJ() {
			return GM.INSTANCE.XD();
		}

		public static AJ KJ() {
			return GM.INSTANCE.YD();
		}

		public static AJ LJ() {
			return GM.INSTANCE.ZD();
		}

		public static AJ MJ() {
			return GM.INSTANCE.AE();
		}

		public static AJ NJ() {
			return GM.INSTANCE.BE();
		}

		public static AJ OJ() {
			return GM.INSTANCE.CE();
		}

		public static AJ PJ() {
			return GM.INSTANCE.DE();
		}

		public static AJ QJ() {
			return GM.INSTANCE.EE();
		}

		public static AJ RJ() {
			return GM.INSTANCE.FE();
		}

		public static AJ SJ() {
			return GM.INSTANCE.GE();
		}

		public static AJ TJ() {
			return GM.INSTANCE.HE();
		}

		public static AJ UJ() {
			return GM.INSTANCE.IE();
		}

		public static AJ VJ() {
			return GM.INSTANCE.JE();
		}

		public static AJ WJ() {
			return GM.INSTANCE.KE();
		}

		public static AJ XJ() {
			return GM.INSTANCE.LE();
		}

		public static AJ YJ() {
			return GM.INSTANCE.ME();
		}

		public static AJ ZJ() {
			return GM.INSTANCE.NE();
		}

		public static AJ AK() {
			return GM.INSTANCE.OE();
		}

		public static AJ BK() {
			return GM.INSTANCE.PE();
		}

		public static AJ CK() {
			return GM.INSTANCE.QE();
		}

		public static AJ DK() {
			return GM.INSTANCE.RE();
		}

		public static AJ EK() {
			return GM.INSTANCE.SE();
		}

		public static AJ FK() {
			return GM.INSTANCE.TE();
		}

		public static AJ GK() {
			return GM.INSTANCE.UE();
		}

		public static AJ HK() {
			return GM.INSTANCE.VE();
		}

		public static AJ IK() {
			return GM.INSTANCE.WE();
		}

		public static AJ JK() {
			return GM.INSTANCE.XE();
		}

		public static AJ KK() {
			return GM.INSTANCE.YE();
		}

		public static AJ LK() {
			return GM.INSTANCE.ZE();
		}

		public static AJ MK() {
			return GM.INSTANCE.AF();
		}

		public static AJ NK() {
			return GM.INSTANCE.BF();
		}

		public static AJ OK() {
			return GM.INSTANCE.CF();
		}

		public static AJ PK() {
			return GM.INSTANCE.DF();
		}

		public static AJ QK() {
			return GM.INSTANCE.EF();
		}

		public static AJ RK() {
			return GM.INSTANCE.FF();
		}

		public static AJ SK() {
			return GM.INSTANCE.GF();
		}

		public static AJ TK() {
			return GM.INSTANCE.HF();
		}

		public static AJ UK() {
			return GM.INSTANCE.IF();
		}

		public static AJ VK() {
			return GM.INSTANCE.JF();
		}

		public static AJ WK() {
			return GM.INSTANCE.KF();
		}
		
		/// <summary>
		/// The only definition not routed through INSTANCE: it works before TF(String) has run and
		/// is the same for every edition.
		/// </summary>
		public static AJ XK() {
			// Builds a new AJ on each call, so two calls never return the same object and
			// reference comparison between results fails.
			return new AJ("cssplus", new AG(), 1, 1, false);
		}
	}
}
