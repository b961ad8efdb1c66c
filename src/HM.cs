using System;
using System.Collections.Generic;
using System.Linq;

namespace A
{
    /// <summary>
    /// Fixed atlas table: every region is a static entry created once and shared by all instances.
    /// The name lookup and the per-region overrides hand out the same objects.
    /// </summary>
    public sealed class HM : GM
    {
        /// <summary>
        /// Keyed by each region's own name. Lookups are exact and case-sensitive, because the
        /// dictionary is built with the default string comparer.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, AJ> spritesByName = new System.Collections.Generic.Dictionary<string, AJ>();
        /// <summary>
        /// Registers every static entry under its name. The static fields are initialised before
        /// any instance constructor runs, so none of the values added here are unset.
        /// </summary>
        internal HM()
        {
            // Dictionary.Add throws on a duplicate key. Two entries with the same name would make
            // the constructor fail, so every name in the table must be unique.
            this.spritesByName.Add(HM.sprite001.A, HM.sprite001);
            this.spritesByName.Add(HM.sprite002.A, HM.sprite002);
            this.spritesByName.Add(HM.sprite003.A, HM.sprite003);
            this.spritesByName.Add(HM.sprite004.A, HM.sprite004);
            this.spritesByName.Add(HM.sprite005.A, HM.sprite005);
            this.spritesByName.Add(HM.sprite006.A, HM.sprite006);
            this.spritesByName.Add(HM.sprite007.A, HM.sprite007);
            this.spritesByName.Add(HM.sprite008.A, HM.sprite008);
            this.spritesByName.Add(HM.sprite009.A, HM.sprite009);
            this.spritesByName.Add(HM.sprite010.A, HM.sprite010);
            this.spritesByName.Add(HM.sprite011.A, HM.sprite011);
            this.spritesByName.Add(HM.sprite012.A, HM.sprite012);
            this.spritesByName.Add(HM.sprite013.A, HM.sprite013);
            this.spritesByName.Add(HM.sprite014.A, HM.sprite014);
            this.spritesByName.Add(HM.sprite015.A, HM.sprite015);
            this.spritesByName.Add(HM.sprite016.A, HM.sprite016);
            this.spritesByName.Add(HM.sprite017.A, HM.sprite017);
            this.spritesByName.Add(HM.sprite018.A, HM.sprite018);
            this.spritesByName.Add(HM.sprite019.A, HM.sprite019);
            this.spritesByName.Add(HM.sprite020.A, HM.sprite020);
            this.spritesByName.Add(HM.sprite021.A, HM.sprite021);
            this.spritesByName.Add(HM.sprite022.A, HM.sprite022);
            this.spritesByName.Add(HM.sprite023.A, HM.sprite023);
            this.spritesByName.Add(HM.sprite024.A, HM.sprite024);
            this.spritesByName.Add(HM.sprite025.A, HM.sprite025);
            this.spritesByName.Add(HM.sprite026.A, HM.sprite026);
            this.spritesByName.Add(HM.sprite027.A, HM.sprite027);
            this.spritesByName.Add(HM.sprite028.A, HM.sprite028);
            this.spritesByName.Add(HM.sprite029.A, HM.sprite029);
            this.spritesByName.Add(HM.sprite030.A, HM.sprite030);
            this.spritesByName.Add(HM.sprite031.A, HM.sprite031);
            this.spritesByName.Add(HM.sprite032.A, HM.sprite032);
            this.spritesByName.Add(HM.sprite033.A, HM.sprite033);
            this.spritesByName.Add(HM.sprite034.A, HM.sprite034);
            this.spritesByName.Add(HM.sprite035.A, HM.sprite035);
            this.spritesByName.Add(HM.sprite036.A, HM.sprite036);
            this.spritesByName.Add(HM.sprite037.A, HM.sprite037);
            this.spritesByName.Add(HM.sprite038.A, HM.sprite038);
            this.spritesByName.Add(HM.sprite039.A, HM.sprite039);
            this.spritesByName.Add(HM.sprite040.A, HM.sprite040);
            this.spritesByName.Add(HM.sprite041.A, HM.sprite041);
            this.spritesByName.Add(HM.sprite042.A, HM.sprite042);
            this.spritesByName.Add(HM.sprite043.A, HM.sprite043);
            this.spritesByName.Add(HM.sprite044.A, HM.sprite044);
            this.spritesByName.Add(HM.sprite045.A, HM.sprite045);
            this.spritesByName.Add(HM.sprite046.A, HM.sprite046);
            this.spritesByName.Add(HM.sprite047.A, HM.sprite047);
            this.spritesByName.Add(HM.sprite048.A, HM.sprite048);
            this.spritesByName.Add(HM.sprite049.A, HM.sprite049);
            this.spritesByName.Add(HM.sprite050.A, HM.sprite050);
            this.spritesByName.Add(HM.sprite051.A, HM.sprite051);
            this.spritesByName.Add(HM.sprite052.A, HM.sprite052);
            this.spritesByName.Add(HM.sprite053.A, HM.sprite053);
            this.spritesByName.Add(HM.sprite054.A, HM.sprite054);
            this.spritesByName.Add(HM.sprite055.A, HM.sprite055);
            this.spritesByName.Add(HM.sprite056.A, HM.sprite056);
            this.spritesByName.Add(HM.sprite057.A, HM.sprite057);
            this.spritesByName.Add(HM.sprite058.A, HM.sprite058);
            this.spritesByName.Add(HM.sprite059.A, HM.sprite059);
            this.spritesByName.Add(HM.sprite060.A, HM.sprite060);
            this.spritesByName.Add(HM.sprite061.A, HM.sprite061);
            this.spritesByName.Add(HM.sprite062.A, HM.sprite062);
            this.spritesByName.Add(HM.sprite063.A, HM.sprite063);
            this.spritesByName.Add(HM.sprite064.A, HM.sprite064);
            this.spritesByName.Add(HM.sprite065.A, HM.sprite065);
            this.spritesByName.Add(HM.sprite066.A, HM.sprite066);
            this.spritesByName.Add(HM.sprite067.A, HM.sprite067);
            this.spritesByName.Add(HM.sprite068.A, HM.sprite068);
            this.spritesByName.Add(HM.sprite069.A, HM.sprite069);
            this.spritesByName.Add(HM.sprite070.A, HM.sprite070);
            this.spritesByName.Add(HM.sprite071.A, HM.sprite071);
            this.spritesByName.Add(HM.sprite072.A, HM.sprite072);
            this.spritesByName.Add(HM.sprite073.A, HM.sprite073);
            this.spritesByName.Add(HM.sprite074.A, HM.sprite074);
            this.spritesByName.Add(HM.sprite075.A, HM.sprite075);
            this.spritesByName.Add(HM.sprite076.A, HM.sprite076);
            this.spritesByName.Add(HM.sprite077.A, HM.sprite077);
            this.spritesByName.Add(HM.sprite078.A, HM.sprite078);
            this.spritesByName.Add(HM.sprite079.A, HM.sprite079);
            this.spritesByName.Add(HM.sprite080.A, HM.sprite080);
            this.spritesByName.Add(HM.sprite081.A, HM.sprite081);
            this.spritesByName.Add(HM.sprite082.A, HM.sprite082);
            this.spritesByName.Add(HM.sprite083.A, HM.sprite083);
            this.spritesByName.Add(HM.sprite084.A, HM.sprite084);
            this.spritesByName.Add(HM.sprite085.A, HM.sprite085);
            this.spritesByName.Add(HM.sprite086.A, HM.sprite086);
            this.spritesByName.Add(HM.sprite087.A, HM.sprite087);
            this.spritesByName.Add(HM.sprite088.A, HM.sprite088);
            this.spritesByName.Add(HM.sprite089.A, HM.sprite089);
            this.spritesByName.Add(HM.sprite090.A, HM.sprite090);
            this.spritesByName.Add(HM.sprite091.A, HM.sprite091);
            this.spritesByName.Add(HM.sprite092.A, HM.sprite092);
            this.spritesByName.Add(HM.sprite093.A, HM.sprite093);
            this.spritesByName.Add(HM.sprite094.A, HM.sprite094);
            this.spritesByName.Add(HM.sprite095.A, HM.sprite095);
            this.spritesByName.Add(HM.sprite096.A, HM.sprite096);
            this.spritesByName.Add(HM.sprite097.A, HM.sprite097);
            this.spritesByName.Add(HM.sprite098.A, HM.sprite098);
            this.spritesByName.Add(HM.sprite099.A, HM.sprite099);
            this.spritesByName.Add(HM.sprite100.A, HM.sprite100);
            this.spritesByName.Add(HM.sprite101.A, HM.sprite101);
            this.spritesByName.Add(HM.sprite102.A, HM.sprite102);
            this.spritesByName.Add(HM.sprite103.A, HM.sprite103);
            this.spritesByName.Add(HM.sprite104.A, HM.sprite104);
            this.spritesByName.Add(HM.sprite105.A, HM.sprite105);
            this.spritesByName.Add(HM.sprite106.A, HM.sprite106);
            this.spritesByName.Add(HM.sprite107.A, HM.sprite107);
            this.spritesByName.Add(HM.sprite108.A, HM.sprite108);
            this.spritesByName.Add(HM.sprite109.A, HM.sprite109);
            this.spritesByName.Add(HM.sprite110.A, HM.sprite110);
            this.spritesByName.Add(HM.sprite111.A, HM.sprite111);
            this.spritesByName.Add(HM.sprite112.A, HM.sprite112);
            this.spritesByName.Add(HM.sprite113.A, HM.sprite113);
            this.spritesByName.Add(HM.sprite114.A, HM.sprite114);
            this.spritesByName.Add(HM.sprite115.A, HM.sprite115);
            this.spritesByName.Add(HM.sprite116.A, HM.sprite116);
            this.spritesByName.Add(HM.sprite117.A, HM.sprite117);
            this.spritesByName.Add(HM.sprite118.A, HM.sprite118);
            this.spritesByName.Add(HM.sprite119.A, HM.sprite119);
            this.spritesByName.Add(HM.sprite120.A, HM.sprite120);
            this.spritesByName.Add(HM.sprite121.A, HM.sprite121);
            this.spritesByName.Add(HM.sprite122.A, HM.sprite122);
            this.spritesByName.Add(HM.sprite123.A, HM.sprite123);
            this.spritesByName.Add(HM.sprite124.A, HM.sprite124);
            this.spritesByName.Add(HM.sprite125.A, HM.sprite125);
            this.spritesByName.Add(HM.sprite126.A, HM.sprite126);
            this.spritesByName.Add(HM.sprite127.A, HM.sprite127);
            this.spritesByName.Add(HM.sprite128.A, HM.sprite128);
            this.spritesByName.Add(HM.sprite129.A, HM.sprite129);
            this.spritesByName.Add(HM.sprite130.A, HM.sprite130);
            this.spritesByName.Add(HM.sprite131.A, HM.sprite131);
            this.spritesByName.Add(HM.sprite132.A, HM.sprite132);
            this.spritesByName.Add(HM.sprite133.A, HM.sprite133);
            // A region left out of this list can still be reached through its override, but
            // lookups by name report it as unknown.
            this.spritesByName.Add(HM.sprite134.A, HM.sprite134);
        }
        /// <summary>
        /// Arguments are name, texture rectangle as four normalised coordinates, pixel width, pixel
        /// height and rotated flag. Here the horizontal span is 0.8789809 - 0.6967173 = 0.1823, and
        /// 372 / 0.1823 gives a texture width of about 2041 px. The vertical span is 0.7575 -
        /// 0.6558 = 0.1017, and 190 / 0.1017 gives a height of about 1868 px.
        /// </summary>
        private static readonly AJ sprite001 = new AJ(ZPB.A(11149), new AG(0.6967173f, 0.65578157f, 0.8789809f, 0.7574946f), 372, 190, false);
        /// <summary>
        /// A rotated entry lists its first coordinate larger than its third (0.3787 &gt; 0.2406).
        /// Its horizontal span, 0.1382 × 2041 ≈ 282 px, matches the stated height. Its vertical
        /// span, 0.0525 × 1868 ≈ 98 px, matches the stated width. So for rotated entries, width and
        /// height are given in unrotated form.
        /// </summary>
        private static readonly AJ sprite002 = new AJ(ZPB.A(11184), new AG(0.3787359f, 0.14989293f, 0.24056835f, 0.20235546f), 98, 282, true);
        private static readonly AJ sprite003 = new AJ(ZPB.A(11229), new AG(0.73689365f, 0.16702355f, 0.9681529f, 0.23394005f), 472, 125, false);
        /// <summary>
        /// Smallest region: 2 × 2 px. The span 0.0024498 - 0.0014699 = 0.00098 is the same 2 px at
        /// about 2041 px across.
        /// </summary>
        private static readonly AJ sprite004 = new AJ(ZPB.A(11248), new AG(0.0014698678f, 0.0016059957f, 0.0024497795f, 0.0026766595f), 2, 2, false);
        private static readonly AJ sprite005 = new AJ(ZPB.A(11259), new AG(0.041156296f, 0.048715204f, 0.0788829f, 0.08993576f), 77, 77, false);
        private static readonly AJ sprite006 = new AJ(ZPB.A(11280), new AG(0.24987751f, 0.026766594f, 0.36648703f, 0.057280514f), 238, 57, false);
        private static readonly AJ sprite007 = new AJ(ZPB.A(11293), new AG(0.40813327f, 0.026766594f, 0.46692798f, 0.059957173f), 120, 62, false);
        private static readonly AJ sprite008 = new AJ(ZPB.A(11316), new AG(0.49240568f, 0.759636f, 0.7236649f, 0.91702354f), 472, 294, false);
        /// <summary>
        /// Rotated with a reversed horizontal pair as well. The 4 × 32 size again reads as the
        /// unrotated width and height.
        /// </summary>
        private static readonly AJ sprite009 = new AJ(ZPB.A(11347), new AG(0.020088192f, 0.0016059957f, 0.0044096033f, 0.0037473233f), 4, 32, true);
        private static readonly AJ sprite010 = new AJ(ZPB.A(11360), new AG(0.12738854f, 0.018201284f, 0.09897109f, 0.048715204f), 57, 58, true);
        /// <summary>
        /// The name key for this entry comes from an id that is out of sequence with its
        /// neighbours. That is harmless as long as the resulting name is unique.
        /// </summary>
        private static readonly AJ sprite011 = new AJ(ZPB.A(11133), new AG(0.12297893f, 0.05085653f, 0.080842726f, 0.09421842f), 81, 86, true);
        private static readonly AJ sprite012 = new AJ(ZPB.A(11371), new AG(0.12101911f, 0.14828694f, 0.23860852f, 0.19432548f), 240, 86, false);
        private static readonly AJ sprite013 = new AJ(ZPB.A(11390), new AG(0.09946105f, 0.0016059957f, 0.080842726f, 0.015524625f), 26, 38, true);
        private static readonly AJ sprite014 = new AJ(ZPB.A(11403), new AG(0.09701127f, 0.017665952f, 0.058794707f, 0.046573877f), 54, 78, true);
        private static readonly AJ sprite015 = new AJ(ZPB.A(11424), new AG(0.0014698678f, 0.14293362f, 0.11905929f, 0.18897216f), 240, 86, false);
        private static readonly AJ sprite016 = new AJ(ZPB.A(11447), new AG(0.17785399f, 0.061563168f, 0.39833415f, 0.09796574f), 450, 68, false);
        private static readonly AJ sprite017 = new AJ(ZPB.A(11474), new AG(0.9309162f, 0.032119915f, 0.9652131f, 0.06959315f), 70, 70, false);
        private static readonly AJ sprite018 = new AJ(ZPB.A(11499), new AG(0.544831f, 0.14989293f, 0.49142578f, 0.20556745f), 104, 109, true);
        private static readonly AJ sprite019 = new AJ(ZPB.A(11530), new AG(0.8760412f, 0.11884368f, 0.9936306f, 0.16488223f), 240, 86, false);
        private static readonly AJ sprite020 = new AJ(ZPB.A(11555), new AG(0.21068104f, 0.024625268f, 0.24791768f, 0.056745183f), 76, 60, false);
        private static readonly AJ sprite021 = new AJ(ZPB.A(11576), new AG(0.70210683f, 0.10813704f, 0.81969625f, 0.1541756f), 240, 86, false);
        private static readonly AJ sprite022 = new AJ(ZPB.A(11599), new AG(0.75306225f, 0.0637045f, 0.900049f, 0.105995715f), 300, 79, false);
        private static readonly AJ sprite023 = new AJ(ZPB.A(11624), new AG(0.5703087f, 0.026766594f, 0.6011759f, 0.060492504f), 63, 63, false);
        private static readonly AJ sprite024 = new AJ(ZPB.A(11647), new AG(0.36844683f, 0.026766594f, 0.40617344f, 0.05942184f), 77, 61, false);
        private static readonly AJ sprite025 = new AJ(ZPB.A(11670), new AG(0.20872122f, 0.0016059957f, 0.28025478f, 0.02248394f), 146, 39, false);
        private static readonly AJ sprite026 = new AJ(ZPB.A(11707), new AG(0.13522783f, 0.0016059957f, 0.20676139f, 0.02248394f), 146, 39, false);
        private static readonly AJ sprite027 = new AJ(ZPB.A(11738), new AG(0.48946595f, 0.14989293f, 0.43606076f, 0.20556745f), 104, 109, true);
        private static readonly AJ sprite028 = new AJ(ZPB.A(11765), new AG(0.58255756f, 0.10171306f, 0.700147f, 0.1477516f), 240, 86, false);
        private static readonly AJ sprite029 = new AJ(ZPB.A(11790), new AG(0.9186673f, 0.0016059957f, 0.94120526f, 0.026231263f), 46, 46, false);
        /// <summary>
        /// Region whose vertical start is exactly 0.75. Coordinates that land on round fractions
        /// are still given in the same normalised form.
        /// </summary>
        private static readonly AJ sprite030 = new AJ(ZPB.A(11803), new AG(0.25820675f, 0.75f, 0.49044585f, 0.88704497f), 474, 256, false);
        private static readonly AJ sprite031 = new AJ(ZPB.A(11814), new AG(0.34394905f, 0.6263383f, 0.22978932f, 0.7130621f), 162, 233, true);
        private static readonly AJ sprite032 = new AJ(ZPB.A(11845), new AG(0.70308673f, 0.56691647f, 0.588927f, 0.6536403f), 162, 233, true);
        /// <summary>
        /// Start of a long run of 152 × 150 tiles laid out in rows. Neighbouring tiles share edges,
        /// one step apart, about 0.0764 horizontally (156 px at about 2041 px).
        /// </summary>
        private static readonly AJ sprite033 = new AJ(ZPB.A(11878), new AG(0.6129348f, 0.47376874f, 0.68740815f, 0.5540685f), 152, 150, false);
        private static readonly AJ sprite034 = new AJ(ZPB.A(11889), new AG(0.5365017f, 0.46199143f, 0.610975f, 0.5422912f), 152, 150, false);
        private static readonly AJ sprite035 = new AJ(ZPB.A(11900), new AG(0.46006858f, 0.4550321f, 0.5345419f, 0.5353319f), 152, 150, false);
        private static readonly AJ sprite036 = new AJ(ZPB.A(11911), new AG(0.38363546f, 0.4550321f, 0.45810878f, 0.5353319f), 152, 150, false);
        private static readonly AJ sprite037 = new AJ(ZPB.A(11922), new AG(0.30720234f, 0.4550321f, 0.38167566f, 0.5353319f), 152, 150, false);
        private static readonly AJ sprite038 = new AJ(ZPB.A(11933), new AG(0.23076923f, 0.45182014f, 0.30524254f, 0.5321199f), 152, 150, false);
        /// <summary>
        /// 152 × 162 tiles appear both rotated (reversed horizontal pair) and unrotated. Check the
        /// flag against the coordinate order when editing one.
        /// </summary>
        private static readonly AJ sprite039 = new AJ(ZPB.A(11944), new AG(0.23860852f, 0.5342612f, 0.15923567f, 0.6156317f), 152, 162, true);
        private static readonly AJ sprite040 = new AJ(ZPB.A(11957), new AG(0.15727584f, 0.5262313f, 0.07790299f, 0.6076017f), 152, 162, true);
        /// <summary>
        /// Same 152 × 162 size as its neighbours but not rotated, so its coordinates run left to
        /// right.
        /// </summary>
        private static readonly AJ sprite041 = new AJ(ZPB.A(11970), new AG(0.0014698678f, 0.52087796f, 0.075943165f, 0.6076017f), 152, 162, false);
        private static readonly AJ sprite042 = new AJ(ZPB.A(11983), new AG(0.9314062f, 0.48340473f, 0.8520333f, 0.56477517f), 152, 162, true);
        private static readonly AJ sprite043 = new AJ(ZPB.A(11996), new AG(0.8500735f, 0.48340473f, 0.77070063f, 0.56477517f), 152, 162, true);
        private static readonly AJ sprite044 = new AJ(ZPB.A(12009), new AG(0.76874083f, 0.48340473f, 0.68936795f, 0.56477517f), 152, 162, true);
        private static readonly AJ sprite045 = new AJ(ZPB.A(12022), new AG(0.15433611f, 0.44379014f, 0.2288094f, 0.52408993f), 152, 150, false);
        private static readonly AJ sprite046 = new AJ(ZPB.A(12035), new AG(0.07790299f, 0.44379014f, 0.15237628f, 0.52408993f), 152, 150, false);
        private static readonly AJ sprite047 = new AJ(ZPB.A(12048), new AG(0.0014698678f, 0.43843684f, 0.075943165f, 0.5187366f), 152, 150, false);
        private static readonly AJ sprite048 = new AJ(ZPB.A(12061), new AG(0.9186673f, 0.4009636f, 0.99314064f, 0.48126337f), 152, 150, false);
        private static readonly AJ sprite049 = new AJ(ZPB.A(12074), new AG(0.8422342f, 0.4009636f, 0.9167075f, 0.48126337f), 152, 150, false);
        private static readonly AJ sprite050 = new AJ(ZPB.A(12087), new AG(0.7658011f, 0.4009636f, 0.8402744f, 0.48126337f), 152, 150, false);
        private static readonly AJ sprite051 = new AJ(ZPB.A(12100), new AG(0.68936795f, 0.4009636f, 0.7638413f, 0.48126337f), 152, 150, false);
        private static readonly AJ sprite052 = new AJ(ZPB.A(12121), new AG(0.6129348f, 0.39132762f, 0.68740815f, 0.4716274f), 152, 150, false);
        private static readonly AJ sprite053 = new AJ(ZPB.A(12142), new AG(0.5365017f, 0.3795503f, 0.610975f, 0.4598501f), 152, 150, false);
        private static readonly AJ sprite054 = new AJ(ZPB.A(12163), new AG(0.46006858f, 0.37259102f, 0.5345419f, 0.45289078f), 152, 150, false);
        private static readonly AJ sprite055 = new AJ(ZPB.A(12184), new AG(0.38363546f, 0.37259102f, 0.45810878f, 0.45289078f), 152, 150, false);
        private static readonly AJ sprite056 = new AJ(ZPB.A(12205), new AG(0.30720234f, 0.37259102f, 0.38167566f, 0.45289078f), 152, 150, false);
        private static readonly AJ sprite057 = new AJ(ZPB.A(12226), new AG(0.23076923f, 0.369379f, 0.30524254f, 0.4496788f), 152, 150, false);
        private static readonly AJ sprite058 = new AJ(ZPB.A(12247), new AG(0.15433611f, 0.36134905f, 0.2288094f, 0.4416488f), 152, 150, false);
        private static readonly AJ sprite059 = new AJ(ZPB.A(12268), new AG(0.07790299f, 0.36134905f, 0.15237628f, 0.4416488f), 152, 150, false);
        private static readonly AJ sprite060 = new AJ(ZPB.A(12289), new AG(0.0014698678f, 0.3559957f, 0.075943165f, 0.4362955f), 152, 150, false);
        private static readonly AJ sprite061 = new AJ(ZPB.A(12310), new AG(0.9186673f, 0.31852248f, 0.99314064f, 0.39882228f), 152, 150, false);
        private static readonly AJ sprite062 = new AJ(ZPB.A(12331), new AG(0.8422342f, 0.31852248f, 0.9167075f, 0.39882228f), 152, 150, false);
        private static readonly AJ sprite063 = new AJ(ZPB.A(12352), new AG(0.7658011f, 0.31852248f, 0.8402744f, 0.39882228f), 152, 150, false);
        private static readonly AJ sprite064 = new AJ(ZPB.A(12377), new AG(0.68936795f, 0.31852248f, 0.7638413f, 0.39882228f), 152, 150, false);
        private static readonly AJ sprite065 = new AJ(ZPB.A(12402), new AG(0.6129348f, 0.3088865f, 0.68740815f, 0.3891863f), 152, 150, false);
        private static readonly AJ sprite066 = new AJ(ZPB.A(12427), new AG(0.5365017f, 0.29710922f, 0.610975f, 0.37740898f), 152, 150, false);
        private static readonly AJ sprite067 = new AJ(ZPB.A(12452), new AG(0.46006858f, 0.2901499f, 0.5345419f, 0.3704497f), 152, 150, false);
        private static readonly AJ sprite068 = new AJ(ZPB.A(12477), new AG(0.38363546f, 0.2901499f, 0.45810878f, 0.3704497f), 152, 150, false);
        private static readonly AJ sprite069 = new AJ(ZPB.A(12502), new AG(0.30720234f, 0.2901499f, 0.38167566f, 0.3704497f), 152, 150, false);
        private static readonly AJ sprite070 = new AJ(ZPB.A(12517), new AG(0.23076923f, 0.2869379f, 0.30524254f, 0.3672377f), 152, 150, false);
        private static readonly AJ sprite071 = new AJ(ZPB.A(12532), new AG(0.15433611f, 0.27890792f, 0.2288094f, 0.35920772f), 152, 150, false);
        private static readonly AJ sprite072 = new AJ(ZPB.A(12547), new AG(0.07790299f, 0.27890792f, 0.15237628f, 0.35920772f), 152, 150, false);
        private static readonly AJ sprite073 = new AJ(ZPB.A(12562), new AG(0.0014698678f, 0.2735546f, 0.075943165f, 0.3538544f), 152, 150, false);
        private static readonly AJ sprite074 = new AJ(ZPB.A(12577), new AG(0.9186673f, 0.23608138f, 0.99314064f, 0.31638116f), 152, 150, false);
        private static readonly AJ sprite075 = new AJ(ZPB.A(12592), new AG(0.8422342f, 0.23608138f, 0.9167075f, 0.31638116f), 152, 150, false);
        private static readonly AJ sprite076 = new AJ(ZPB.A(12609), new AG(0.7658011f, 0.23608138f, 0.8402744f, 0.31638116f), 152, 150, false);
        private static readonly AJ sprite077 = new AJ(ZPB.A(12626), new AG(0.68936795f, 0.23608138f, 0.7638413f, 0.31638116f), 152, 150, false);
        private static readonly AJ sprite078 = new AJ(ZPB.A(12643), new AG(0.6129348f, 0.22644539f, 0.68740815f, 0.30674517f), 152, 150, false);
        private static readonly AJ sprite079 = new AJ(ZPB.A(12660), new AG(0.5365017f, 0.2146681f, 0.610975f, 0.2949679f), 152, 150, false);
        private static readonly AJ sprite080 = new AJ(ZPB.A(12677), new AG(0.46006858f, 0.20770878f, 0.5345419f, 0.28800857f), 152, 150, false);
        private static readonly AJ sprite081 = new AJ(ZPB.A(12694), new AG(0.38363546f, 0.20770878f, 0.45810878f, 0.28800857f), 152, 150, false);
        private static readonly AJ sprite082 = new AJ(ZPB.A(12713), new AG(0.30720234f, 0.20770878f, 0.38167566f, 0.28800857f), 152, 150, false);
        private static readonly AJ sprite083 = new AJ(ZPB.A(12732), new AG(0.23076923f, 0.20449679f, 0.30524254f, 0.28479657f), 152, 150, false);
        private static readonly AJ sprite084 = new AJ(ZPB.A(12751), new AG(0.15433611f, 0.1964668f, 0.2288094f, 0.2767666f), 152, 150, false);
        private static readonly AJ sprite085 = new AJ(ZPB.A(12770), new AG(0.07790299f, 0.1964668f, 0.15237628f, 0.2767666f), 152, 150, false);
        private static readonly AJ sprite086 = new AJ(ZPB.A(12789), new AG(0.0014698678f, 0.19111349f, 0.075943165f, 0.27141327f), 152, 150, false);
        private static readonly AJ sprite087 = new AJ(ZPB.A(12808), new AG(0.64478195f, 0.0016059957f, 0.7153356f, 0.024625268f), 144, 43, false);
        private static readonly AJ sprite088 = new AJ(ZPB.A(12831), new AG(0.5869672f, 0.5444325f, 0.47280744f, 0.6311563f), 162, 233, true);
        private static readonly AJ sprite089 = new AJ(ZPB.A(12864), new AG(0.47084764f, 0.53747326f, 0.3566879f, 0.624197f), 162, 233, true);
        private static readonly AJ sprite090 = new AJ(ZPB.A(12903), new AG(0.12934835f, 0.024625268f, 0.20872122f, 0.0503212f), 162, 48, false);
        private static readonly AJ sprite091 = new AJ(ZPB.A(12928), new AG(0.0788829f, 0.0016059957f, 0.05144537f, 0.009100642f), 14, 56, true);
        private static readonly AJ sprite092 = new AJ(ZPB.A(12951), new AG(0.049485546f, 0.0016059957f, 0.022048015f, 0.009100642f), 14, 56, true);
        /// <summary>
        /// Widest non-rotated region after the 716 px strip further down.
        /// </summary>
        private static readonly AJ sprite093 = new AJ(ZPB.A(12976), new AG(0.46006858f, 0.65578157f, 0.69475746f, 0.74785864f), 479, 172, false);
        private static readonly AJ sprite094 = new AJ(ZPB.A(13001), new AG(0.43410093f, 0.14989293f, 0.38069573f, 0.20556745f), 104, 109, true);
        private static readonly AJ sprite095 = new AJ(ZPB.A(13022), new AG(0.4688878f, 0.026766594f, 0.49975502f, 0.059957173f), 63, 62, false);
        private static readonly AJ sprite096 = new AJ(ZPB.A(13053), new AG(0.8922097f, 0.0016059957f, 0.9167075f, 0.0251606f), 50, 44, false);
        private static readonly AJ sprite097 = new AJ(ZPB.A(13082), new AG(0.10142087f, 0.0016059957f, 0.11464968f, 0.016059957f), 27, 27, false);
        private static readonly AJ sprite098 = new AJ(ZPB.A(13109), new AG(0.45810878f, 0.6263383f, 0.34590888f, 0.7130621f), 162, 229, true);
        private static readonly AJ sprite099 = new AJ(ZPB.A(13128), new AG(0.5722685f, 0.0016059957f, 0.64282215f, 0.024625268f), 144, 43, false);
        private static readonly AJ sprite100 = new AJ(ZPB.A(13159), new AG(0.7437531f, 0.0016059957f, 0.78686917f, 0.0251606f), 88, 44, false);
        private static readonly AJ sprite101 = new AJ(ZPB.A(13194), new AG(0.2278295f, 0.617773f, 0.11562959f, 0.7044968f), 162, 229, true);
        private static readonly AJ sprite102 = new AJ(ZPB.A(13215), new AG(0.49975502f, 0.0016059957f, 0.5703087f, 0.024625268f), 144, 43, false);
        private static readonly AJ sprite103 = new AJ(ZPB.A(13248), new AG(0.84174424f, 0.0016059957f, 0.86624205f, 0.0251606f), 50, 44, false);
        private static readonly AJ sprite104 = new AJ(ZPB.A(13281), new AG(0.11366977f, 0.60974306f, 0.0014698678f, 0.6964668f), 162, 229, true);
        private static readonly AJ sprite105 = new AJ(ZPB.A(13296), new AG(0.42724153f, 0.0016059957f, 0.4977952f, 0.024625268f), 144, 43, false);
        private static readonly AJ sprite106 = new AJ(ZPB.A(13323), new AG(0.81528664f, 0.0016059957f, 0.83978444f, 0.0251606f), 50, 44, false);
        private static readonly AJ sprite107 = new AJ(ZPB.A(13350), new AG(0.11660951f, 0.0016059957f, 0.133268f, 0.016059957f), 34, 27, false);
        private static readonly AJ sprite108 = new AJ(ZPB.A(13375), new AG(0.9314062f, 0.56691647f, 0.8192063f, 0.6536403f), 162, 229, true);
        private static readonly AJ sprite109 = new AJ(ZPB.A(13396), new AG(0.35472807f, 0.0016059957f, 0.42528173f, 0.024625268f), 144, 43, false);
        private static readonly AJ sprite110 = new AJ(ZPB.A(13429), new AG(0.788829f, 0.0016059957f, 0.8133268f, 0.0251606f), 50, 44, false);
        private static readonly AJ sprite111 = new AJ(ZPB.A(13462), new AG(0.35472807f, 0.53747326f, 0.24056835f, 0.624197f), 162, 233, true);
        private static readonly AJ sprite112 = new AJ(ZPB.A(13489), new AG(0.86820185f, 0.0016059957f, 0.89024985f, 0.0251606f), 45, 44, false);
        private static readonly AJ sprite113 = new AJ(ZPB.A(13522), new AG(0.0014698678f, 0.01124197f, 0.056834884f, 0.039614562f), 113, 53, false);
        private static readonly AJ sprite114 = new AJ(ZPB.A(13565), new AG(0.65458107f, 0.15631692f, 0.73493385f, 0.22430407f), 164, 127, false);
        private static readonly AJ sprite115 = new AJ(ZPB.A(13584), new AG(0.81724644f, 0.56691647f, 0.70504653f, 0.6536403f), 162, 229, true);
        private static readonly AJ sprite116 = new AJ(ZPB.A(13603), new AG(0.2822146f, 0.0016059957f, 0.35276824f, 0.024625268f), 144, 43, false);
        private static readonly AJ sprite117 = new AJ(ZPB.A(13634), new AG(0.71729547f, 0.0016059957f, 0.7417932f, 0.0251606f), 50, 44, false);
        /// <summary>
        /// 595 px wide. The span 0.9289564 - 0.63743263 = 0.2915, times 2041, gives about 595,
        /// consistent with the texture width derived above.
        /// </summary>
        private static readonly AJ sprite118 = new AJ(ZPB.A(13665), new AG(0.63743263f, 0.028372591f, 0.9289564f, 0.061563168f), 595, 62, false);
        private static readonly AJ sprite119 = new AJ(ZPB.A(13684), new AG(0.9431651f, 0.0016059957f, 0.99853015f, 0.029978586f), 113, 53, false);
        private static readonly AJ sprite120 = new AJ(ZPB.A(13711), new AG(0.0014698678f, 0.10010707f, 0.22195002f, 0.1407923f), 450, 76, false);
        private static readonly AJ sprite121 = new AJ(ZPB.A(13730), new AG(0.53405195f, 0.026766594f, 0.5017148f, 0.060492504f), 63, 66, true);
        private static readonly AJ sprite122 = new AJ(ZPB.A(13747), new AG(0.63547283f, 0.026766594f, 0.6031357f, 0.060492504f), 63, 66, true);
        private static readonly AJ sprite123 = new AJ(ZPB.A(13764), new AG(0.5683488f, 0.026766594f, 0.53601176f, 0.060492504f), 63, 66, true);
        private static readonly AJ sprite124 = new AJ(ZPB.A(13779), new AG(0.0014698678f, 0.04175589f, 0.039196473f, 0.082441114f), 77, 76, false);
        private static readonly AJ sprite125 = new AJ(ZPB.A(13798), new AG(0.4630083f, 0.10171306f, 0.58059776f, 0.1477516f), 240, 86, false);
        private static readonly AJ sprite126 = new AJ(ZPB.A(13819), new AG(0.17589417f, 0.052462526f, 0.124938756f, 0.09421842f), 78, 104, true);
        private static readonly AJ sprite127 = new AJ(ZPB.A(13832), new AG(0.9563939f, 0.07173447f, 0.90200883f, 0.116702355f), 84, 111, true);
        private static readonly AJ sprite128 = new AJ(ZPB.A(13845), new AG(0.8740813f, 0.10813704f, 0.82165605f, 0.15952891f), 96, 107, true);
        private static readonly AJ sprite129 = new AJ(ZPB.A(13858), new AG(0.0014698678f, 0.7152034f, 0.25624692f, 0.81745183f), 520, 191, false);
        private static readonly AJ sprite130 = new AJ(ZPB.A(13873), new AG(0.5467908f, 0.14989293f, 0.65262127f, 0.21252677f), 216, 117, false);
        /// <summary>
        /// Widest region, 716 px. 0.7511 - 0.4003 = 0.3508, times 2041, gives about 716.
        /// </summary>
        private static readonly AJ sprite131 = new AJ(ZPB.A(13888), new AG(0.40029398f, 0.0637045f, 0.7511024f, 0.099571735f), 716, 67, false);
        /// <summary>
        /// Tallest region. Its vertical end at 0.998394 leaves under 0.002 (about 3 px) before the
        /// texture edge.
        /// </summary>
        private static readonly AJ sprite132 = new AJ(ZPB.A(13909), new AG(0.7256247f, 0.759636f, 0.9568839f, 0.998394f), 472, 446, false);
        private static readonly AJ sprite133 = new AJ(ZPB.A(13936), new AG(0.3434591f, 0.10171306f, 0.4610485f, 0.1477516f), 240, 86, false);
        private static readonly AJ sprite134 = new AJ(ZPB.A(13951), new AG(0.22390985f, 0.10010707f, 0.34149927f, 0.14614561f), 240, 86, false);
        /// <summary>
        /// Each of these overrides returns one fixed entry from the table. Renumbering or
        /// reordering the static fields changes which region each override hands back.
        /// </summary>
        protected override AJ I()
        {
            // Returns the same shared instance that is stored in the dictionary, not a copy made
            // here.
            return HM.sprite001;
        }
        protected override AJ J()
        {
            return HM.sprite002;
        }
        protected override AJ K()
        {
            return HM.sprite003;
        }
        protected override AJ L()
        {
            return HM.sprite004;
        }
        protected override AJ M()
        {
            return HM.sprite005;
        }
        protected override AJ N()
        {
            return HM.sprite006;
        }
        protected override AJ O()
        {
            return HM.sprite007;
        }
        protected override AJ P()
        {
            return HM.sprite008;
        }
        protected override AJ Q()
        {
            return HM.sprite009;
        }
        protected override AJ R()
        {
            return HM.sprite010;
        }
        /// <summary>
        /// Out of alphabetical order with its neighbours. What matters is which entry each override
        /// returns, not where it sits in the file.
        /// </summary>
        protected override AJ G()
        {
            return HM.sprite011;
        }
        protected override AJ S()
        {
            return HM.sprite012;
        }
        protected override AJ T()
        {
            return HM.sprite013;
        }
        protected override AJ U()
        {
            return HM.sprite014;
        }
        protected override AJ V()
        {
            return HM.sprite015;
        }
        protected override AJ W()
        {
            return HM.sprite016;
        }
        protected override AJ X()
        {
            return HM.sprite017;
        }
        protected override AJ Y()
        {
            return HM.sprite018;
        }
        protected override AJ Z()
        {
            return HM.sprite019;
        }
        /// <summary>
        /// The override names continue in a two-letter sequence after Z. The mapping to entries is
        /// still one to one, in field order.
        /// </summary>
        protected override AJ AB()
        {
            return HM.sprite020;
        }
        protected override AJ BB()
        {
            return HM.sprite021;
        }
        protected override AJ CB()
        {
            return HM.sprite022;
        }
        protected override AJ DB()
        {
            return HM.sprite023;
        }
        protected override AJ EB()
        {
            return HM.sprite024;
        }
        protected override AJ FB()
        {
            return HM.sprite025;
        }
        protected override AJ GB()
        {
            return HM.sprite026;
        }
        protected override AJ HB()
        {
            return HM.sprite027;
        }
        protected override AJ IB()
        {
            return HM.sprite028;
        }
        protected override AJ JB()
        {
            return HM.sprite029;
        }
        protected override AJ KB()
        {
            return HM.sprite030;
        }
        protected override AJ LB()
        {
            return HM.sprite031;
        }
        protected override AJ MB()
        {
            return HM.sprite032;
        }
        protected override AJ NB()
        {
            return HM.sprite033;
        }
        protected override AJ OB()
        {
            return HM.sprite034;
        }
        protected override AJ PB()
        {
            return HM.sprite035;
        }
        protected override AJ QB()
        {
            return HM.sprite036;
        }
        protected override AJ RB()
        {
            return HM.sprite037;
        }
        protected override AJ SB()
        {
            return HM.sprite038;
        }
        protected override AJ TB()
        {
            return HM.sprite039;
        }
        protected override AJ UB()
        {
            return HM.sprite040;
        }
        protected override AJ VB()
        {
            return HM.sprite041;
        }
        protected override AJ WB()
        {
            return HM.sprite042;
        }
        protected override AJ XB()
        {
            return HM.sprite043;
        }
        protected override AJ YB()
        {
            return HM.sprite044;
        }
        protected override AJ ZB()
        {
            return HM.sprite045;
        }
        protected override AJ AC()
        {
            return HM.sprite046;
        }
        protected override AJ BC()
        {
            return HM.sprite047;
        }
        protected override AJ CC()
        {
            return HM.sprite048;
        }
        protected override AJ DC()
        {
            return HM.sprite049;
        }
        protected override AJ EC()
        {
            return HM.sprite050;
        }
        protected override AJ FC()
        {
            return HM.sprite051;
        }
        protected override AJ GC()
        {
            return HM.sprite052;
        }
        protected override AJ HC()
        {
            return HM.sprite053;
        }
        protected override AJ IC()
        {
            return HM.sprite054;
        }
        protected override AJ JC()
        {
            return HM.sprite055;
        }
        protected override AJ KC()
        {
            return HM.sprite056;
        }
        protected override AJ LC()
        {
            return HM.sprite057;
        }
        protected override AJ MC()
        {
            return HM.sprite058;
        }
        protected override AJ NC()
        {
            return HM.sprite059;
        }
        protected override AJ OC()
        {
            return HM.sprite060;
        }
        protected override AJ PC()
        {
            return HM.sprite061;
        }
        protected override AJ QC()
        {
            return HM.sprite062;
        }
        protected override AJ RC()
        {
            return HM.sprite063;
        }
        protected override AJ SC()
        {
            return HM.sprite064;
        }
        protected override AJ TC()
        {
            return HM.sprite065;
        }
        protected override AJ UC()
        {
            return HM.sprite066;
        }
        protected override AJ VC()
        {
            return HM.sprite067;
        }
        protected override AJ WC()
        {
            return HM.sprite068;
        }
        protected override AJ XC()
        {
            return HM.sprite069;
        }
        protected override AJ YC()
        {
            return HM.sprite070;
        }
        protected override AJ ZC()
        {
            return HM.sprite071;
        }
        protected override AJ AD()
        {
            return HM.sprite072;
        }
        protected override AJ BD()
        {
            return HM.sprite073;
        }
        protected override AJ CD()
        {
            return HM.sprite074;
        }
        protected override AJ DD()
        {
            return HM.sprite075;
        }
        protected override AJ ED()
        {
            return HM.sprite076;
        }
        protected override AJ FD()
        {
            return HM.sprite077;
        }
        protected override AJ GD()
        {
            return HM.sprite078;
        }
        protected override AJ HD()
        {
            return HM.sprite079;
        }
        protected override AJ ID()
        {
            return HM.sprite080;
        }
        protected override AJ JD()
        {
            return HM.sprite081;
        }
        protected override AJ KD()
        {
            return HM.sprite082;
        }
        protected override AJ LD()
        {
            return HM.sprite083;
        }
        protected override AJ MD()
        {
            return HM.sprite084;
        }
        protected override AJ ND()
        {
            return HM.sprite085;
        }
        protected override AJ OD()
        {
            return HM.sprite086;
        }
        protected override AJ PD()
        {
            return HM.sprite087;
        }
        protected override AJ QD()
        {
            return HM.sprite088;
        }
        protected override AJ RD()
        {
            return HM.sprite089;
        }
        protected override AJ SD()
        {
            return HM.sprite090;
        }
        protected override AJ TD()
        {
            return HM.sprite091;
        }
        protected override AJ UD()
        {
            return HM.sprite092;
        }
        protected override AJ VD()
        {
            return HM.sprite093;
        }
        protected override AJ WD()
        {
            return HM.sprite094;
        }
        protected override AJ XD()
        {
            return HM.sprite095;
        }
        protected override AJ YD()
        {
            return HM.sprite096;
        }
        protected override AJ ZD()
        {
            return HM.sprite097;
        }
        protected override AJ AE()
        {
            return HM.sprite098;
        }
        protected override AJ BE()
        {
            return HM.sprite099;
        }
        protected override AJ CE()
        {
            return HM.sprite100;
        }
        protected override AJ DE()
        {
            return HM.sprite101;
        }
        protected override AJ EE()
        {
            return HM.sprite102;
        }
        protected override AJ FE()
        {
            return HM.sprite103;
        }
        protected override AJ GE()
        {
            return HM.sprite104;
        }
        protected override AJ HE()
        {
            return HM.sprite105;
        }
        protected override AJ IE()
        {
            return HM.sprite106;
        }
        protected override AJ JE()
        {
            return HM.sprite107;
        }
        protected override AJ KE()
        {
            return HM.sprite108;
        }
        protected override AJ LE()
        {
            return HM.sprite109;
        }
        protected override AJ ME()
        {
            return HM.sprite110;
        }
        protected override AJ NE()
        {
            return HM.sprite111;
        }
        protected override AJ OE()
        {
            return HM.sprite112;
        }
        protected override AJ PE()
        {
            return HM.sprite113;
        }
        protected override AJ QE()
        {
            return HM.sprite114;
        }
        protected override AJ RE()
        {
            return HM.sprite115;
        }
        protected override AJ SE()
        {
            return HM.sprite116;
        }
        protected override AJ TE()
        {
            return HM.sprite117;
        }
        protected override AJ UE()
        {
            return HM.sprite118;
        }
        protected override AJ VE()
        {
            return HM.sprite119;
        }
        protected override AJ WE()
        {
            return HM.sprite120;
        }
        protected override AJ XE()
        {
            return HM.sprite121;
        }
        protected override AJ YE()
        {
            return HM.sprite122;
        }
        protected override AJ ZE()
        {
            return HM.sprite123;
        }
        protected override AJ AF()
        {
            return HM.sprite124;
        }
        protected override AJ BF()
        {
            return HM.sprite125;
        }
        protected override AJ CF()
        {
            return HM.sprite126;
        }
        protected override AJ DF()
        {
            return HM.sprite127;
        }
        protected override AJ EF()
        {
            return HM.sprite128;
        }
        protected override AJ FF()
        {
            return HM.sprite129;
        }
        protected override AJ GF()
        {
            return HM.sprite130;
        }
        protected override AJ HF()
        {
            return HM.sprite131;
        }
        protected override AJ IF()
        {
            return HM.sprite132;
        }
        protected override AJ JF()
        {
            return HM.sprite133;
        }
        protected override AJ KF()
        {
            return HM.sprite134;
        }
        /// <summary>
        /// Resolves a region by name after stripping everything up to and including the last
        /// separator. A name with no separator is looked up unchanged.
        /// </summary>
        public override AJ B(string spriteName)
        {
            // A null spriteName throws here. This method does no null check before calling
            // Contains.
            if (spriteName.Contains(ZPB.A(3489)))
            {
                // The +1 skips exactly one character past the last match, so this assumes the
                // separator is a single character. A name that ends with the separator leaves an
                // empty key, which then goes to the unknown-name path.
                spriteName = spriteName.Substring(spriteName.LastIndexOf(ZPB.A(3489)) + 1);
            }
            AJ sprite;
            // Looked up after prefix stripping, so two paths that end in the same file name
            // resolve to the same region.
            if (!this.spritesByName.TryGetValue(spriteName, out sprite))
            {
                // Unknown names are logged with the name that was looked up, after stripping, not
                // the caller's original argument.
                global::A.ME.A(typeof(GM)).D(ZPB.A(10920) + spriteName);
                // Callers get the default value of the entry type instead of an exception and must
                // check for it.
                return default(AJ);
            }
            return sprite;
        }
        /// <summary>
        /// Identifier of this atlas, a fixed value that does not depend on instance state.
        /// </summary>
        public override string A()
        {
            return ZPB.A(10791);
        }
    }
}
