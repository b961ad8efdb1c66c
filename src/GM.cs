using System;

namespace A {
	/// <summary>
	/// Abstract catalogue of content definitions; one concrete subclass per game edition is
	/// installed as the shared instance by SelectEdition(String), and every static accessor below forwards to
	/// that instance.
	/// </summary>
	public abstract class SpriteCatalogue : SpriteAtlas {

		/// <summary>
		/// Written only through the private INSTANCE setter, so SelectEdition(String) is the only place the
		/// active catalogue changes.
		/// </summary>
		private static SpriteCatalogue instance;
		/// <summary>
		/// Protected so that only edition subclasses can be built; outside code gets the catalogue
		/// through INSTANCE.
		/// </summary>
		protected SpriteCatalogue() {
		}

		/// <summary>
		/// Null until SelectEdition(String) has run; readers should not cache the value across a call to
		/// SelectEdition(String).
		/// </summary>
		public static SpriteCatalogue INSTANCE {
			get {
				return SpriteCatalogue.instance;
			}
			private set {
				SpriteCatalogue.instance = value;
			}
		}

		/// <summary>
		/// Abstract, so each edition catalogue supplies its own result.
		/// </summary>
		public abstract String GetName();
		/// <summary>
		/// Lookup by name is left to the edition subclass, including what it returns for an unknown
		/// or null name.
		/// </summary>
		public abstract Sprite GetSprite(String name);

		/// <summary>
		/// Must run before any static accessor: until then INSTANCE is null and every forwarding
		/// call throws NullReferenceException.
		/// </summary>
		public static void SelectEdition(String gameName) {
			// The comparison is exact and case-sensitive, and calling Equals on the literal keeps
			// a null gameName from throwing; null, empty or any other spelling selects DefaultSpriteCatalogue.
			if("doom2".Equals(gameName)) {
				// Calling SelectEdition again replaces the shared instance, so definitions fetched earlier
				// may come from the previous catalogue while later calls use the new one.
				SpriteCatalogue.INSTANCE = new AlternateSpriteCatalogue();
			}
			else {
				SpriteCatalogue.INSTANCE = new DefaultSpriteCatalogue();
			}
		}
		
		/// <summary>
		/// Each abstract member from here down supplies one definition for the active edition; each
		/// is reached only through its public static counterpart below, so adding one means adding
		/// both.
		/// </summary>
		protected abstract Sprite I();

		protected abstract Sprite J();

		protected abstract Sprite K();

		protected abstract Sprite L();

		protected abstract Sprite M();

		protected abstract Sprite N();

		protected abstract Sprite O();

		protected abstract Sprite P();

		protected abstract Sprite Q();

		protected abstract Sprite R();

		protected abstract Sprite G();

		protected abstract Sprite S();

		protected abstract Sprite T();

		protected abstract Sprite U();

		protected abstract Sprite V();

		protected abstract Sprite W();

		protected abstract Sprite X();

		protected abstract Sprite Y();

		protected abstract Sprite Z();

		protected abstract Sprite AB();

		protected abstract Sprite BB();

		protected abstract Sprite CB();

		protected abstract Sprite DB();

		protected abstract Sprite EB();

		protected abstract Sprite FB();

		protected abstract Sprite GB();

		protected abstract Sprite HB();

		protected abstract Sprite IB();

		protected abstract Sprite JB();

		protected abstract Sprite KB();

		protected abstract Sprite LB();

		protected abstract Sprite MB();

		protected abstract Sprite NB();

		protected abstract Sprite OB();

		protected abstract Sprite PB();

		protected abstract Sprite QB();

		protected abstract Sprite RB();

		protected abstract Sprite SB();

		protected abstract Sprite TB();

		protected abstract Sprite UB();

		protected abstract Sprite VB();

		protected abstract Sprite WB();

		protected abstract Sprite XB();

		protected abstract Sprite YB();

		protected abstract Sprite ZB();

		protected abstract Sprite AC();

		protected abstract Sprite BC();

		protected abstract Sprite CC();

		protected abstract Sprite DC();

		protected abstract Sprite EC();

		protected abstract Sprite FC();

		protected abstract Sprite GC();

		protected abstract Sprite HC();

		protected abstract Sprite IC();

		protected abstract Sprite JC();

		protected abstract Sprite KC();

		protected abstract Sprite LC();

		protected abstract Sprite MC();

		protected abstract Sprite NC();

		protected abstract Sprite OC();

		protected abstract Sprite PC();

		protected abstract Sprite QC();

		protected abstract Sprite RC();

		protected abstract Sprite SC();

		protected abstract Sprite TC();

		protected abstract Sprite UC();

		protected abstract Sprite VC();

		protected abstract Sprite WC();

		protected abstract Sprite XC();

		protected abstract Sprite YC();

		protected abstract Sprite ZC();

		protected abstract Sprite AD();

		protected abstract Sprite BD();

		protected abstract Sprite CD();

		protected abstract Sprite DD();

		protected abstract Sprite ED();

		protected abstract Sprite FD();

		protected abstract Sprite GD();

		protected abstract Sprite HD();

		protected abstract Sprite ID();

		protected abstract Sprite JD();

		protected abstract Sprite KD();

		protected abstract Sprite LD();

		protected abstract Sprite MD();

		protected abstract Sprite ND();

		protected abstract Sprite OD();

		protected abstract Sprite PD();

		protected abstract Sprite QD();

		protected abstract Sprite RD();

		protected abstract Sprite SD();

		protected abstract Sprite TD();

		protected abstract Sprite UD();

		protected abstract Sprite VD();

		protected abstract Sprite WD();

		protected abstract Sprite XD();

		protected abstract Sprite YD();

		protected abstract Sprite ZD();

		protected abstract Sprite AE();

		protected abstract Sprite BE();

		protected abstract Sprite CE();

		protected abstract Sprite DE();

		protected abstract Sprite EE();

		protected abstract Sprite FE();

		protected abstract Sprite GE();

		protected abstract Sprite HE();

		protected abstract Sprite IE();

		protected abstract Sprite JE();

		protected abstract Sprite KE();

		protected abstract Sprite LE();

		protected abstract Sprite ME();

		protected abstract Sprite NE();

		protected abstract Sprite OE();

		protected abstract Sprite PE();

		protected abstract Sprite QE();

		protected abstract Sprite RE();

		protected abstract Sprite SE();

		protected abstract Sprite TE();

		protected abstract Sprite UE();

		protected abstract Sprite VE();

		protected abstract Sprite WE();

		protected abstract Sprite XE();

		protected abstract Sprite YE();

		protected abstract Sprite ZE();

		protected abstract Sprite AF();

		protected abstract Sprite BF();

		protected abstract Sprite CF();

		protected abstract Sprite DF();

		protected abstract Sprite EF();

		protected abstract Sprite FF();

		protected abstract Sprite GF();

		protected abstract Sprite HF();

		protected abstract Sprite IF();

		protected abstract Sprite JF();

		protected abstract Sprite KF();

		/// <summary>
		/// Reads a definition; SelectEdition(String) is the one that installs the catalogue.
		/// </summary>
		public static Sprite TF() {
			return SpriteCatalogue.INSTANCE.I();
		}

		public static Sprite UF() {
			return SpriteCatalogue.INSTANCE.J();
		}

		public static Sprite VF() {
			return SpriteCatalogue.INSTANCE.K();
		}

		public static Sprite WF() {
			return SpriteCatalogue.INSTANCE.L();
		}

		public static Sprite XF() {
			return SpriteCatalogue.INSTANCE.M();
		}

		public static Sprite YF() {
			return SpriteCatalogue.INSTANCE.N();
		}

		public static Sprite ZF() {
			return SpriteCatalogue.INSTANCE.O();
		}

		public static Sprite AG() {
			return SpriteCatalogue.INSTANCE.P();
		}

		public static Sprite BG() {
			return SpriteCatalogue.INSTANCE.Q();
		}

		public static Sprite CG() {
			return SpriteCatalogue.INSTANCE.R();
		}

		/// <summary>
		/// G is paired with DG out of alphabetical order; the pairing is by hand, so check the
		/// callee when editing any accessor.
		/// </summary>
		public static Sprite DG() {
			return SpriteCatalogue.INSTANCE.G();
		}

		public static Sprite EG() {
			return SpriteCatalogue.INSTANCE.S();
		}

		public static Sprite FG() {
			return SpriteCatalogue.INSTANCE.T();
		}

		public static Sprite GG() {
			return SpriteCatalogue.INSTANCE.U();
		}

		public static Sprite HG() {
			return SpriteCatalogue.INSTANCE.V();
		}

		public static Sprite IG() {
			return SpriteCatalogue.INSTANCE.W();
		}

		public static Sprite JG() {
			return SpriteCatalogue.INSTANCE.X();
		}

		public static Sprite KG() {
			return SpriteCatalogue.INSTANCE.Y();
		}

		public static Sprite LG() {
			return SpriteCatalogue.INSTANCE.Z();
		}

		public static Sprite MG() {
			return SpriteCatalogue.INSTANCE.AB();
		}

		public static Sprite NG() {
			return SpriteCatalogue.INSTANCE.BB();
		}

		public static Sprite OG() {
			return SpriteCatalogue.INSTANCE.CB();
		}

		public static Sprite PG() {
			return SpriteCatalogue.INSTANCE.DB();
		}

		public static Sprite QG() {
			return SpriteCatalogue.INSTANCE.EB();
		}

		public static Sprite RG() {
			return SpriteCatalogue.INSTANCE.FB();
		}

		public static Sprite SG() {
			return SpriteCatalogue.INSTANCE.GB();
		}

		public static Sprite TG() {
			return SpriteCatalogue.INSTANCE.HB();
		}

		public static Sprite UG() {
			return SpriteCatalogue.INSTANCE.IB();
		}

		public static Sprite VG() {
			return SpriteCatalogue.INSTANCE.JB();
		}

		public static Sprite WG() {
			return SpriteCatalogue.INSTANCE.KB();
		}

		public static Sprite XG() {
			return SpriteCatalogue.INSTANCE.LB();
		}

		public static Sprite YG() {
			return SpriteCatalogue.INSTANCE.MB();
		}

		public static Sprite ZG() {
			return SpriteCatalogue.INSTANCE.NB();
		}

		public static Sprite AH() {
			return SpriteCatalogue.INSTANCE.OB();
		}

		public static Sprite BH() {
			return SpriteCatalogue.INSTANCE.PB();
		}

		public static Sprite CH() {
			return SpriteCatalogue.INSTANCE.QB();
		}

		public static Sprite DH() {
			return SpriteCatalogue.INSTANCE.RB();
		}

		public static Sprite EH() {
			return SpriteCatalogue.INSTANCE.SB();
		}

		public static Sprite FH() {
			return SpriteCatalogue.INSTANCE.TB();
		}

		public static Sprite GH() {
			return SpriteCatalogue.INSTANCE.UB();
		}

		public static Sprite HH() {
			return SpriteCatalogue.INSTANCE.VB();
		}

		public static Sprite IH() {
			return SpriteCatalogue.INSTANCE.WB();
		}

		public static Sprite JH() {
			return SpriteCatalogue.INSTANCE.XB();
		}

		public static Sprite KH() {
			return SpriteCatalogue.INSTANCE.YB();
		}

		public static Sprite LH() {
			return SpriteCatalogue.INSTANCE.ZB();
		}

		public static Sprite MH() {
			return SpriteCatalogue.INSTANCE.AC();
		}

		public static Sprite NH() {
			return SpriteCatalogue.INSTANCE.BC();
		}

		public static Sprite OH() {
			return SpriteCatalogue.INSTANCE.CC();
		}

		public static Sprite PH() {
			return SpriteCatalogue.INSTANCE.DC();
		}

		public static Sprite QH() {
			return SpriteCatalogue.INSTANCE.EC();
		}

		public static Sprite RH() {
			return SpriteCatalogue.INSTANCE.FC();
		}

		public static Sprite SH() {
			return SpriteCatalogue.INSTANCE.GC();
		}

		public static Sprite TH() {
			return SpriteCatalogue.INSTANCE.HC();
		}

		public static Sprite UH() {
			return SpriteCatalogue.INSTANCE.IC();
		}

		public static Sprite VH() {
			return SpriteCatalogue.INSTANCE.JC();
		}

		public static Sprite WH() {
			return SpriteCatalogue.INSTANCE.KC();
		}

		public static Sprite XH() {
			return SpriteCatalogue.INSTANCE.LC();
		}

		public static Sprite YH() {
			return SpriteCatalogue.INSTANCE.MC();
		}

		public static Sprite ZH() {
			return SpriteCatalogue.INSTANCE.NC();
		}

		public static Sprite AI() {
			return SpriteCatalogue.INSTANCE.OC();
		}

		public static Sprite BI() {
			return SpriteCatalogue.INSTANCE.PC();
		}

		public static Sprite CI() {
			return SpriteCatalogue.INSTANCE.QC();
		}

		public static Sprite DI() {
			return SpriteCatalogue.INSTANCE.RC();
		}

		public static Sprite EI() {
			return SpriteCatalogue.INSTANCE.SC();
		}

		public static Sprite FI() {
			return SpriteCatalogue.INSTANCE.TC();
		}

		public static Sprite GI() {
			return SpriteCatalogue.INSTANCE.UC();
		}

		public static Sprite HI() {
			return SpriteCatalogue.INSTANCE.VC();
		}

		public static Sprite II() {
			return SpriteCatalogue.INSTANCE.WC();
		}

		public static Sprite JI() {
			return SpriteCatalogue.INSTANCE.XC();
		}

		public static Sprite KI() {
			return SpriteCatalogue.INSTANCE.YC();
		}

		public static Sprite LI() {
			return SpriteCatalogue.INSTANCE.ZC();
		}

		public static Sprite MI() {
			return SpriteCatalogue.INSTANCE.AD();
		}

		public static Sprite NI() {
			return SpriteCatalogue.INSTANCE.BD();
		}

		public static Sprite OI() {
			return SpriteCatalogue.INSTANCE.CD();
		}

		public static Sprite PI() {
			return SpriteCatalogue.INSTANCE.DD();
		}

		public static Sprite QI() {
			return SpriteCatalogue.INSTANCE.ED();
		}

		public static Sprite RI() {
			return SpriteCatalogue.INSTANCE.FD();
		}

		public static Sprite SI() {
			return SpriteCatalogue.INSTANCE.GD();
		}

		public static Sprite TI() {
			return SpriteCatalogue.INSTANCE.HD();
		}

		public static Sprite UI() {
			return SpriteCatalogue.INSTANCE.ID();
		}

		public static Sprite VI() {
			return SpriteCatalogue.INSTANCE.JD();
		}

		public static Sprite WI() {
			return SpriteCatalogue.INSTANCE.KD();
		}

		public static Sprite XI() {
			return SpriteCatalogue.INSTANCE.LD();
		}

		public static Sprite YI() {
			return SpriteCatalogue.INSTANCE.MD();
		}

		public static Sprite ZI() {
			return SpriteCatalogue.INSTANCE.ND();
		}

		public static Sprite AJ() {
			return SpriteCatalogue.INSTANCE.OD();
		}

		public static Sprite BJ() {
			return SpriteCatalogue.INSTANCE.PD();
		}

		public static Sprite CJ() {
			return SpriteCatalogue.INSTANCE.QD();
		}

		public static Sprite DJ() {
			return SpriteCatalogue.INSTANCE.RD();
		}

		public static Sprite EJ() {
			return SpriteCatalogue.INSTANCE.SD();
		}

		public static Sprite FJ() {
			return SpriteCatalogue.INSTANCE.TD();
		}

		public static Sprite GJ() {
			return SpriteCatalogue.INSTANCE.UD();
		}

		public static Sprite HJ() {
			return SpriteCatalogue.INSTANCE.VD();
		}

		public static Sprite IJ() {
			return SpriteCatalogue.INSTANCE.WD();
		}

		public static Sprite JJ() {
			return SpriteCatalogue.INSTANCE.XD();
		}

		public static Sprite KJ() {
			return SpriteCatalogue.INSTANCE.YD();
		}

		public static Sprite LJ() {
			return SpriteCatalogue.INSTANCE.ZD();
		}

		public static Sprite MJ() {
			return SpriteCatalogue.INSTANCE.AE();
		}

		public static Sprite NJ() {
			return SpriteCatalogue.INSTANCE.BE();
		}

		public static Sprite OJ() {
			return SpriteCatalogue.INSTANCE.CE();
		}

		public static Sprite PJ() {
			return SpriteCatalogue.INSTANCE.DE();
		}

		public static Sprite QJ() {
			return SpriteCatalogue.INSTANCE.EE();
		}

		public static Sprite RJ() {
			return SpriteCatalogue.INSTANCE.FE();
		}

		public static Sprite SJ() {
			return SpriteCatalogue.INSTANCE.GE();
		}

		public static Sprite TJ() {
			return SpriteCatalogue.INSTANCE.HE();
		}

		public static Sprite UJ() {
			return SpriteCatalogue.INSTANCE.IE();
		}

		public static Sprite VJ() {
			return SpriteCatalogue.INSTANCE.JE();
		}

		public static Sprite WJ() {
			return SpriteCatalogue.INSTANCE.KE();
		}

		public static Sprite XJ() {
			return SpriteCatalogue.INSTANCE.LE();
		}

		public static Sprite YJ() {
			return SpriteCatalogue.INSTANCE.ME();
		}

		public static Sprite ZJ() {
			return SpriteCatalogue.INSTANCE.NE();
		}

		public static Sprite AK() {
			return SpriteCatalogue.INSTANCE.OE();
		}

		public static Sprite BK() {
			return SpriteCatalogue.INSTANCE.PE();
		}

		public static Sprite CK() {
			return SpriteCatalogue.INSTANCE.QE();
		}

		public static Sprite DK() {
			return SpriteCatalogue.INSTANCE.RE();
		}

		public static Sprite EK() {
			return SpriteCatalogue.INSTANCE.SE();
		}

		public static Sprite FK() {
			return SpriteCatalogue.INSTANCE.TE();
		}

		public static Sprite GK() {
			return SpriteCatalogue.INSTANCE.UE();
		}

		public static Sprite HK() {
			return SpriteCatalogue.INSTANCE.VE();
		}

		public static Sprite IK() {
			return SpriteCatalogue.INSTANCE.WE();
		}

		public static Sprite JK() {
			return SpriteCatalogue.INSTANCE.XE();
		}

		public static Sprite KK() {
			return SpriteCatalogue.INSTANCE.YE();
		}

		public static Sprite LK() {
			return SpriteCatalogue.INSTANCE.ZE();
		}

		public static Sprite MK() {
			return SpriteCatalogue.INSTANCE.AF();
		}

		public static Sprite NK() {
			return SpriteCatalogue.INSTANCE.BF();
		}

		public static Sprite OK() {
			return SpriteCatalogue.INSTANCE.CF();
		}

		public static Sprite PK() {
			return SpriteCatalogue.INSTANCE.DF();
		}

		public static Sprite QK() {
			return SpriteCatalogue.INSTANCE.EF();
		}

		public static Sprite RK() {
			return SpriteCatalogue.INSTANCE.FF();
		}

		public static Sprite SK() {
			return SpriteCatalogue.INSTANCE.GF();
		}

		public static Sprite TK() {
			return SpriteCatalogue.INSTANCE.HF();
		}

		public static Sprite UK() {
			return SpriteCatalogue.INSTANCE.IF();
		}

		public static Sprite VK() {
			return SpriteCatalogue.INSTANCE.JF();
		}

		public static Sprite WK() {
			return SpriteCatalogue.INSTANCE.KF();
		}
		
		/// <summary>
		/// The only definition not routed through INSTANCE: it works before SelectEdition(String) has run and
		/// is the same for every edition.
		/// </summary>
		public static Sprite XK() {
			// Builds a new Sprite on each call, so two calls never return the same object and
			// reference comparison between results fails.
			return new Sprite("cssplus", new UvRegion(), 1, 1, false);
		}
	}
}
