/*
 * Builds a fixed set of 134 sprites once, as static fields, each from a ZPB.A value, four floats
 * passed to UvRegion, two integers and a flag, and offers them two ways. One override of
 * SpriteCatalogue per sprite returns its field directly. The instance constructor copies every
 * field into a dictionary keyed by each sprite's name, which GetSprite searches after keeping only
 * the part of the requested name that follows its last separator. A name that is not found logs a
 * warning and returns default(Sprite) instead of throwing. GetName returns one fixed value that no
 * instance state changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace A
{
    /// <summary>
    /// Sealed, so the entries and the override bodies here are final. All sprite data sits in
    /// static fields that every instance shares, and only the dictionary belongs to each instance.
    /// The constructor is internal, so only code in the same assembly can create an instance, and
    /// each new instance repeats the same 134 insertions into its own dictionary.
    /// </summary>
    public sealed class AlternateSpriteCatalogue : SpriteCatalogue
    {
        /// <summary>
        /// Maps each sprite's name member to that sprite. Keys use the default string comparer, so
        /// matching is ordinal and case-sensitive: a request that differs only in letter case is
        /// not found. The constructor is the only code shown that writes to it. After construction
        /// GetSprite only reads it, so a finished instance never changes.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Sprite> spritesByName = new System.Collections.Generic.Dictionary<string, Sprite>();
        /// <summary>
        /// Fills spritesByName from every static field in order, sprite001 to sprite134. The fields
        /// are declared below this constructor, but static initializers run before the first
        /// instance constructor, so each field already holds its Sprite when these Add calls read
        /// it. If any Add throws, construction fails and no instance is produced.
        /// </summary>
        internal AlternateSpriteCatalogue()
        {
            // Each key is read from the Sprite's name member, not from the ZPB.A argument used to
            // build it, so GetSprite must be given whatever that member holds. Dictionary.Add
            // throws ArgumentException when two sprites share a name and ArgumentNullException
            // when a name is null, so every name in the list must be present and distinct.
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite001.name, AlternateSpriteCatalogue.sprite001);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite002.name, AlternateSpriteCatalogue.sprite002);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite003.name, AlternateSpriteCatalogue.sprite003);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite004.name, AlternateSpriteCatalogue.sprite004);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite005.name, AlternateSpriteCatalogue.sprite005);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite006.name, AlternateSpriteCatalogue.sprite006);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite007.name, AlternateSpriteCatalogue.sprite007);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite008.name, AlternateSpriteCatalogue.sprite008);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite009.name, AlternateSpriteCatalogue.sprite009);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite010.name, AlternateSpriteCatalogue.sprite010);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite011.name, AlternateSpriteCatalogue.sprite011);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite012.name, AlternateSpriteCatalogue.sprite012);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite013.name, AlternateSpriteCatalogue.sprite013);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite014.name, AlternateSpriteCatalogue.sprite014);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite015.name, AlternateSpriteCatalogue.sprite015);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite016.name, AlternateSpriteCatalogue.sprite016);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite017.name, AlternateSpriteCatalogue.sprite017);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite018.name, AlternateSpriteCatalogue.sprite018);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite019.name, AlternateSpriteCatalogue.sprite019);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite020.name, AlternateSpriteCatalogue.sprite020);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite021.name, AlternateSpriteCatalogue.sprite021);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite022.name, AlternateSpriteCatalogue.sprite022);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite023.name, AlternateSpriteCatalogue.sprite023);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite024.name, AlternateSpriteCatalogue.sprite024);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite025.name, AlternateSpriteCatalogue.sprite025);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite026.name, AlternateSpriteCatalogue.sprite026);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite027.name, AlternateSpriteCatalogue.sprite027);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite028.name, AlternateSpriteCatalogue.sprite028);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite029.name, AlternateSpriteCatalogue.sprite029);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite030.name, AlternateSpriteCatalogue.sprite030);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite031.name, AlternateSpriteCatalogue.sprite031);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite032.name, AlternateSpriteCatalogue.sprite032);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite033.name, AlternateSpriteCatalogue.sprite033);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite034.name, AlternateSpriteCatalogue.sprite034);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite035.name, AlternateSpriteCatalogue.sprite035);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite036.name, AlternateSpriteCatalogue.sprite036);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite037.name, AlternateSpriteCatalogue.sprite037);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite038.name, AlternateSpriteCatalogue.sprite038);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite039.name, AlternateSpriteCatalogue.sprite039);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite040.name, AlternateSpriteCatalogue.sprite040);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite041.name, AlternateSpriteCatalogue.sprite041);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite042.name, AlternateSpriteCatalogue.sprite042);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite043.name, AlternateSpriteCatalogue.sprite043);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite044.name, AlternateSpriteCatalogue.sprite044);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite045.name, AlternateSpriteCatalogue.sprite045);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite046.name, AlternateSpriteCatalogue.sprite046);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite047.name, AlternateSpriteCatalogue.sprite047);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite048.name, AlternateSpriteCatalogue.sprite048);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite049.name, AlternateSpriteCatalogue.sprite049);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite050.name, AlternateSpriteCatalogue.sprite050);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite051.name, AlternateSpriteCatalogue.sprite051);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite052.name, AlternateSpriteCatalogue.sprite052);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite053.name, AlternateSpriteCatalogue.sprite053);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite054.name, AlternateSpriteCatalogue.sprite054);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite055.name, AlternateSpriteCatalogue.sprite055);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite056.name, AlternateSpriteCatalogue.sprite056);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite057.name, AlternateSpriteCatalogue.sprite057);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite058.name, AlternateSpriteCatalogue.sprite058);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite059.name, AlternateSpriteCatalogue.sprite059);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite060.name, AlternateSpriteCatalogue.sprite060);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite061.name, AlternateSpriteCatalogue.sprite061);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite062.name, AlternateSpriteCatalogue.sprite062);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite063.name, AlternateSpriteCatalogue.sprite063);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite064.name, AlternateSpriteCatalogue.sprite064);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite065.name, AlternateSpriteCatalogue.sprite065);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite066.name, AlternateSpriteCatalogue.sprite066);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite067.name, AlternateSpriteCatalogue.sprite067);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite068.name, AlternateSpriteCatalogue.sprite068);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite069.name, AlternateSpriteCatalogue.sprite069);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite070.name, AlternateSpriteCatalogue.sprite070);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite071.name, AlternateSpriteCatalogue.sprite071);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite072.name, AlternateSpriteCatalogue.sprite072);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite073.name, AlternateSpriteCatalogue.sprite073);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite074.name, AlternateSpriteCatalogue.sprite074);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite075.name, AlternateSpriteCatalogue.sprite075);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite076.name, AlternateSpriteCatalogue.sprite076);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite077.name, AlternateSpriteCatalogue.sprite077);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite078.name, AlternateSpriteCatalogue.sprite078);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite079.name, AlternateSpriteCatalogue.sprite079);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite080.name, AlternateSpriteCatalogue.sprite080);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite081.name, AlternateSpriteCatalogue.sprite081);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite082.name, AlternateSpriteCatalogue.sprite082);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite083.name, AlternateSpriteCatalogue.sprite083);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite084.name, AlternateSpriteCatalogue.sprite084);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite085.name, AlternateSpriteCatalogue.sprite085);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite086.name, AlternateSpriteCatalogue.sprite086);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite087.name, AlternateSpriteCatalogue.sprite087);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite088.name, AlternateSpriteCatalogue.sprite088);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite089.name, AlternateSpriteCatalogue.sprite089);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite090.name, AlternateSpriteCatalogue.sprite090);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite091.name, AlternateSpriteCatalogue.sprite091);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite092.name, AlternateSpriteCatalogue.sprite092);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite093.name, AlternateSpriteCatalogue.sprite093);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite094.name, AlternateSpriteCatalogue.sprite094);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite095.name, AlternateSpriteCatalogue.sprite095);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite096.name, AlternateSpriteCatalogue.sprite096);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite097.name, AlternateSpriteCatalogue.sprite097);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite098.name, AlternateSpriteCatalogue.sprite098);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite099.name, AlternateSpriteCatalogue.sprite099);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite100.name, AlternateSpriteCatalogue.sprite100);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite101.name, AlternateSpriteCatalogue.sprite101);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite102.name, AlternateSpriteCatalogue.sprite102);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite103.name, AlternateSpriteCatalogue.sprite103);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite104.name, AlternateSpriteCatalogue.sprite104);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite105.name, AlternateSpriteCatalogue.sprite105);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite106.name, AlternateSpriteCatalogue.sprite106);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite107.name, AlternateSpriteCatalogue.sprite107);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite108.name, AlternateSpriteCatalogue.sprite108);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite109.name, AlternateSpriteCatalogue.sprite109);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite110.name, AlternateSpriteCatalogue.sprite110);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite111.name, AlternateSpriteCatalogue.sprite111);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite112.name, AlternateSpriteCatalogue.sprite112);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite113.name, AlternateSpriteCatalogue.sprite113);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite114.name, AlternateSpriteCatalogue.sprite114);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite115.name, AlternateSpriteCatalogue.sprite115);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite116.name, AlternateSpriteCatalogue.sprite116);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite117.name, AlternateSpriteCatalogue.sprite117);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite118.name, AlternateSpriteCatalogue.sprite118);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite119.name, AlternateSpriteCatalogue.sprite119);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite120.name, AlternateSpriteCatalogue.sprite120);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite121.name, AlternateSpriteCatalogue.sprite121);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite122.name, AlternateSpriteCatalogue.sprite122);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite123.name, AlternateSpriteCatalogue.sprite123);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite124.name, AlternateSpriteCatalogue.sprite124);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite125.name, AlternateSpriteCatalogue.sprite125);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite126.name, AlternateSpriteCatalogue.sprite126);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite127.name, AlternateSpriteCatalogue.sprite127);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite128.name, AlternateSpriteCatalogue.sprite128);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite129.name, AlternateSpriteCatalogue.sprite129);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite130.name, AlternateSpriteCatalogue.sprite130);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite131.name, AlternateSpriteCatalogue.sprite131);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite132.name, AlternateSpriteCatalogue.sprite132);
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite133.name, AlternateSpriteCatalogue.sprite133);
            // Last of 134 insertions. Each field from sprite001 to sprite134 is added exactly
            // once, with no gaps or repeats, so a successful constructor leaves
            // spritesByName.Count at 134. A new field that has no Add line here can be reached
            // only by code that names the field, never through GetSprite.
            this.spritesByName.Add(AlternateSpriteCatalogue.sprite134.name, AlternateSpriteCatalogue.sprite134);
        }
        /// <summary>
        /// The numbers agree with each other across entries. In unflagged entries the third float
        /// minus the first, times about 2041, equals the first integer, and the fourth float minus
        /// the second, times about 1868, equals the second integer. Here 0.8789809 - 0.6967173 =
        /// 0.1822636, which times 2041 is 372, and 0.7574946 - 0.65578157 = 0.10171303, which times
        /// 1868 is 190.
        /// </summary>
        private static readonly Sprite sprite001 = new Sprite(ZPB.A(11149), new UvRegion(0.6967173f, 0.65578157f, 0.8789809f, 0.7574946f), 372, 190, false);
        /// <summary>
        /// First flagged entry. In every entry here whose flag is true, the first float is larger
        /// than the third, and the two spans match the other integer. Here 0.3787359 - 0.24056835 =
        /// 0.13816755, which times about 2041 is 282, the second integer, while 0.20235546 -
        /// 0.14989293 = 0.05246253, which times about 1868 is 98, the first. When editing an entry,
        /// keep the float order matched to its flag, or it breaks the pairing that every other
        /// entry follows.
        /// </summary>
        private static readonly Sprite sprite002 = new Sprite(ZPB.A(11184), new UvRegion(0.3787359f, 0.14989293f, 0.24056835f, 0.20235546f), 98, 282, true);
        private static readonly Sprite sprite003 = new Sprite(ZPB.A(11229), new UvRegion(0.73689365f, 0.16702355f, 0.9681529f, 0.23394005f), 472, 125, false);
        /// <summary>
        /// The smallest entry: spans of 0.0009799117 and 0.0010706638 scale to 2 and 2. Its first
        /// two floats, 0.0014698678 and 0.0016059957, are the lowest values that appear anywhere in
        /// the list, and they recur in many entries, for example sprite009, sprite041 and
        /// sprite047, so no entry starts closer to zero than these.
        /// </summary>
        private static readonly Sprite sprite004 = new Sprite(ZPB.A(11248), new UvRegion(0.0014698678f, 0.0016059957f, 0.0024497795f, 0.0026766595f), 2, 2, false);
        private static readonly Sprite sprite005 = new Sprite(ZPB.A(11259), new UvRegion(0.041156296f, 0.048715204f, 0.0788829f, 0.08993576f), 77, 77, false);
        /// <summary>
        /// sprite006, sprite007, sprite023, sprite024 and sprite095 all start at the second float
        /// 0.026766594, so they share one band of the layout and differ in where they begin along
        /// the first axis.
        /// </summary>
        private static readonly Sprite sprite006 = new Sprite(ZPB.A(11280), new UvRegion(0.24987751f, 0.026766594f, 0.36648703f, 0.057280514f), 238, 57, false);
        private static readonly Sprite sprite007 = new Sprite(ZPB.A(11293), new UvRegion(0.40813327f, 0.026766594f, 0.46692798f, 0.059957173f), 120, 62, false);
        private static readonly Sprite sprite008 = new Sprite(ZPB.A(11316), new UvRegion(0.49240568f, 0.759636f, 0.7236649f, 0.91702354f), 472, 294, false);
        /// <summary>
        /// Flagged and narrow. 0.020088192 - 0.0044096033 = 0.0156785887, which times about 2041
        /// gives 32, and 0.0037473233 - 0.0016059957 = 0.0021413276, which times about 1868 gives
        /// 4. The spans are swapped in the same way as in sprite002.
        /// </summary>
        private static readonly Sprite sprite009 = new Sprite(ZPB.A(11347), new UvRegion(0.020088192f, 0.0016059957f, 0.0044096033f, 0.0037473233f), 4, 32, true);
        private static readonly Sprite sprite010 = new Sprite(ZPB.A(11360), new UvRegion(0.12738854f, 0.018201284f, 0.09897109f, 0.048715204f), 57, 58, true);
        private static readonly Sprite sprite011 = new Sprite(ZPB.A(11133), new UvRegion(0.12297893f, 0.05085653f, 0.080842726f, 0.09421842f), 81, 86, true);
        /// <summary>
        /// One of eight unflagged entries sized 240 by 86; the others are sprite015, sprite019,
        /// sprite021, sprite028, sprite125, sprite133 and sprite134. Each has a first-to-third span
        /// of 0.11759 and a second-to-fourth span of about 0.04604, so they differ only in position
        /// and in their ZPB.A value.
        /// </summary>
        private static readonly Sprite sprite012 = new Sprite(ZPB.A(11371), new UvRegion(0.12101911f, 0.14828694f, 0.23860852f, 0.19432548f), 240, 86, false);
        private static readonly Sprite sprite013 = new Sprite(ZPB.A(11390), new UvRegion(0.09946105f, 0.0016059957f, 0.080842726f, 0.015524625f), 26, 38, true);
        private static readonly Sprite sprite014 = new Sprite(ZPB.A(11403), new UvRegion(0.09701127f, 0.017665952f, 0.058794707f, 0.046573877f), 54, 78, true);
        private static readonly Sprite sprite015 = new Sprite(ZPB.A(11424), new UvRegion(0.0014698678f, 0.14293362f, 0.11905929f, 0.18897216f), 240, 86, false);
        private static readonly Sprite sprite016 = new Sprite(ZPB.A(11447), new UvRegion(0.17785399f, 0.061563168f, 0.39833415f, 0.09796574f), 450, 68, false);
        private static readonly Sprite sprite017 = new Sprite(ZPB.A(11474), new UvRegion(0.9309162f, 0.032119915f, 0.9652131f, 0.06959315f), 70, 70, false);
        /// <summary>
        /// sprite018, sprite027 and sprite094 are flagged 104 by 109 entries that share the second
        /// and fourth floats 0.14989293 and 0.20556745. The first-to-third span, 0.05340522 here,
        /// scales to 109, and the other span, 0.05567452, scales to 104, swapped as in other
        /// flagged entries.
        /// </summary>
        private static readonly Sprite sprite018 = new Sprite(ZPB.A(11499), new UvRegion(0.544831f, 0.14989293f, 0.49142578f, 0.20556745f), 104, 109, true);
        private static readonly Sprite sprite019 = new Sprite(ZPB.A(11530), new UvRegion(0.8760412f, 0.11884368f, 0.9936306f, 0.16488223f), 240, 86, false);
        private static readonly Sprite sprite020 = new Sprite(ZPB.A(11555), new UvRegion(0.21068104f, 0.024625268f, 0.24791768f, 0.056745183f), 76, 60, false);
        private static readonly Sprite sprite021 = new Sprite(ZPB.A(11576), new UvRegion(0.70210683f, 0.10813704f, 0.81969625f, 0.1541756f), 240, 86, false);
        private static readonly Sprite sprite022 = new Sprite(ZPB.A(11599), new UvRegion(0.75306225f, 0.0637045f, 0.900049f, 0.105995715f), 300, 79, false);
        private static readonly Sprite sprite023 = new Sprite(ZPB.A(11624), new UvRegion(0.5703087f, 0.026766594f, 0.6011759f, 0.060492504f), 63, 63, false);
        private static readonly Sprite sprite024 = new Sprite(ZPB.A(11647), new UvRegion(0.36844683f, 0.026766594f, 0.40617344f, 0.05942184f), 77, 61, false);
        /// <summary>
        /// sprite025 and sprite026 are an unflagged 146 by 39 pair on the same band. Both have a
        /// first-to-third span of 0.07153356, which scales to 146, and a span of 0.02087794 from
        /// 0.0016059957 to 0.02248394, which scales to 39.
        /// </summary>
        private static readonly Sprite sprite025 = new Sprite(ZPB.A(11670), new UvRegion(0.20872122f, 0.0016059957f, 0.28025478f, 0.02248394f), 146, 39, false);
        private static readonly Sprite sprite026 = new Sprite(ZPB.A(11707), new UvRegion(0.13522783f, 0.0016059957f, 0.20676139f, 0.02248394f), 146, 39, false);
        private static readonly Sprite sprite027 = new Sprite(ZPB.A(11738), new UvRegion(0.48946595f, 0.14989293f, 0.43606076f, 0.20556745f), 104, 109, true);
        private static readonly Sprite sprite028 = new Sprite(ZPB.A(11765), new UvRegion(0.58255756f, 0.10171306f, 0.700147f, 0.1477516f), 240, 86, false);
        private static readonly Sprite sprite029 = new Sprite(ZPB.A(11790), new UvRegion(0.9186673f, 0.0016059957f, 0.94120526f, 0.026231263f), 46, 46, false);
        private static readonly Sprite sprite030 = new Sprite(ZPB.A(11803), new UvRegion(0.25820675f, 0.75f, 0.49044585f, 0.88704497f), 474, 256, false);
        /// <summary>
        /// The flagged 162 by 233 entries are sprite031, sprite032, sprite088, sprite089 and
        /// sprite111. The flagged 162 by 229 entries are sprite098, sprite101, sprite104, sprite108
        /// and sprite115. For this entry 0.34394905 - 0.22978932 = 0.11415973, which scales to 233,
        /// and 0.7130621 - 0.6263383 = 0.0867238, which scales to 162.
        /// </summary>
        private static readonly Sprite sprite031 = new Sprite(ZPB.A(11814), new UvRegion(0.34394905f, 0.6263383f, 0.22978932f, 0.7130621f), 162, 233, true);
        private static readonly Sprite sprite032 = new Sprite(ZPB.A(11845), new UvRegion(0.70308673f, 0.56691647f, 0.588927f, 0.6536403f), 162, 233, true);
        /// <summary>
        /// Start of the unflagged 152 by 150 entries, sprite033 to sprite038 and sprite045 to
        /// sprite086, laid out as a grid. Along a row the first float steps by 0.0764331
        /// (0.6129348, 0.5365017, 0.46006858), and at about 2041 per unit that is 156, the width
        /// 152 plus 4. Entries with the same first float, such as sprite048 and sprite061, differ
        /// in the second float by 0.08244112, about 154 at 1868 per unit. Some rows are offset from
        /// their neighbours, as 0.47376874 here against 0.46199143 for sprite034 shows.
        /// </summary>
        private static readonly Sprite sprite033 = new Sprite(ZPB.A(11878), new UvRegion(0.6129348f, 0.47376874f, 0.68740815f, 0.5540685f), 152, 150, false);
        private static readonly Sprite sprite034 = new Sprite(ZPB.A(11889), new UvRegion(0.5365017f, 0.46199143f, 0.610975f, 0.5422912f), 152, 150, false);
        private static readonly Sprite sprite035 = new Sprite(ZPB.A(11900), new UvRegion(0.46006858f, 0.4550321f, 0.5345419f, 0.5353319f), 152, 150, false);
        private static readonly Sprite sprite036 = new Sprite(ZPB.A(11911), new UvRegion(0.38363546f, 0.4550321f, 0.45810878f, 0.5353319f), 152, 150, false);
        private static readonly Sprite sprite037 = new Sprite(ZPB.A(11922), new UvRegion(0.30720234f, 0.4550321f, 0.38167566f, 0.5353319f), 152, 150, false);
        private static readonly Sprite sprite038 = new Sprite(ZPB.A(11933), new UvRegion(0.23076923f, 0.45182014f, 0.30524254f, 0.5321199f), 152, 150, false);
        /// <summary>
        /// sprite039 to sprite044 are all 152 by 162, but sprite041 is unflagged while the other
        /// five are flagged. So sprite041's spans, 0.0744733 and 0.0867238, scale to 152 and 162,
        /// while this entry's spans, 0.07937285 and 0.0813705, scale to 162 and 152.
        /// </summary>
        private static readonly Sprite sprite039 = new Sprite(ZPB.A(11944), new UvRegion(0.23860852f, 0.5342612f, 0.15923567f, 0.6156317f), 152, 162, true);
        private static readonly Sprite sprite040 = new Sprite(ZPB.A(11957), new UvRegion(0.15727584f, 0.5262313f, 0.07790299f, 0.6076017f), 152, 162, true);
        private static readonly Sprite sprite041 = new Sprite(ZPB.A(11970), new UvRegion(0.0014698678f, 0.52087796f, 0.075943165f, 0.6076017f), 152, 162, false);
        private static readonly Sprite sprite042 = new Sprite(ZPB.A(11983), new UvRegion(0.9314062f, 0.48340473f, 0.8520333f, 0.56477517f), 152, 162, true);
        private static readonly Sprite sprite043 = new Sprite(ZPB.A(11996), new UvRegion(0.8500735f, 0.48340473f, 0.77070063f, 0.56477517f), 152, 162, true);
        private static readonly Sprite sprite044 = new Sprite(ZPB.A(12009), new UvRegion(0.76874083f, 0.48340473f, 0.68936795f, 0.56477517f), 152, 162, true);
        private static readonly Sprite sprite045 = new Sprite(ZPB.A(12022), new UvRegion(0.15433611f, 0.44379014f, 0.2288094f, 0.52408993f), 152, 150, false);
        private static readonly Sprite sprite046 = new Sprite(ZPB.A(12035), new UvRegion(0.07790299f, 0.44379014f, 0.15237628f, 0.52408993f), 152, 150, false);
        private static readonly Sprite sprite047 = new Sprite(ZPB.A(12048), new UvRegion(0.0014698678f, 0.43843684f, 0.075943165f, 0.5187366f), 152, 150, false);
        private static readonly Sprite sprite048 = new Sprite(ZPB.A(12061), new UvRegion(0.9186673f, 0.4009636f, 0.99314064f, 0.48126337f), 152, 150, false);
        private static readonly Sprite sprite049 = new Sprite(ZPB.A(12074), new UvRegion(0.8422342f, 0.4009636f, 0.9167075f, 0.48126337f), 152, 150, false);
        private static readonly Sprite sprite050 = new Sprite(ZPB.A(12087), new UvRegion(0.7658011f, 0.4009636f, 0.8402744f, 0.48126337f), 152, 150, false);
        private static readonly Sprite sprite051 = new Sprite(ZPB.A(12100), new UvRegion(0.68936795f, 0.4009636f, 0.7638413f, 0.48126337f), 152, 150, false);
        private static readonly Sprite sprite052 = new Sprite(ZPB.A(12121), new UvRegion(0.6129348f, 0.39132762f, 0.68740815f, 0.4716274f), 152, 150, false);
        private static readonly Sprite sprite053 = new Sprite(ZPB.A(12142), new UvRegion(0.5365017f, 0.3795503f, 0.610975f, 0.4598501f), 152, 150, false);
        private static readonly Sprite sprite054 = new Sprite(ZPB.A(12163), new UvRegion(0.46006858f, 0.37259102f, 0.5345419f, 0.45289078f), 152, 150, false);
        private static readonly Sprite sprite055 = new Sprite(ZPB.A(12184), new UvRegion(0.38363546f, 0.37259102f, 0.45810878f, 0.45289078f), 152, 150, false);
        private static readonly Sprite sprite056 = new Sprite(ZPB.A(12205), new UvRegion(0.30720234f, 0.37259102f, 0.38167566f, 0.45289078f), 152, 150, false);
        private static readonly Sprite sprite057 = new Sprite(ZPB.A(12226), new UvRegion(0.23076923f, 0.369379f, 0.30524254f, 0.4496788f), 152, 150, false);
        private static readonly Sprite sprite058 = new Sprite(ZPB.A(12247), new UvRegion(0.15433611f, 0.36134905f, 0.2288094f, 0.4416488f), 152, 150, false);
        private static readonly Sprite sprite059 = new Sprite(ZPB.A(12268), new UvRegion(0.07790299f, 0.36134905f, 0.15237628f, 0.4416488f), 152, 150, false);
        private static readonly Sprite sprite060 = new Sprite(ZPB.A(12289), new UvRegion(0.0014698678f, 0.3559957f, 0.075943165f, 0.4362955f), 152, 150, false);
        private static readonly Sprite sprite061 = new Sprite(ZPB.A(12310), new UvRegion(0.9186673f, 0.31852248f, 0.99314064f, 0.39882228f), 152, 150, false);
        private static readonly Sprite sprite062 = new Sprite(ZPB.A(12331), new UvRegion(0.8422342f, 0.31852248f, 0.9167075f, 0.39882228f), 152, 150, false);
        private static readonly Sprite sprite063 = new Sprite(ZPB.A(12352), new UvRegion(0.7658011f, 0.31852248f, 0.8402744f, 0.39882228f), 152, 150, false);
        private static readonly Sprite sprite064 = new Sprite(ZPB.A(12377), new UvRegion(0.68936795f, 0.31852248f, 0.7638413f, 0.39882228f), 152, 150, false);
        private static readonly Sprite sprite065 = new Sprite(ZPB.A(12402), new UvRegion(0.6129348f, 0.3088865f, 0.68740815f, 0.3891863f), 152, 150, false);
        private static readonly Sprite sprite066 = new Sprite(ZPB.A(12427), new UvRegion(0.5365017f, 0.29710922f, 0.610975f, 0.37740898f), 152, 150, false);
        private static readonly Sprite sprite067 = new Sprite(ZPB.A(12452), new UvRegion(0.46006858f, 0.2901499f, 0.5345419f, 0.3704497f), 152, 150, false);
        private static readonly Sprite sprite068 = new Sprite(ZPB.A(12477), new UvRegion(0.38363546f, 0.2901499f, 0.45810878f, 0.3704497f), 152, 150, false);
        private static readonly Sprite sprite069 = new Sprite(ZPB.A(12502), new UvRegion(0.30720234f, 0.2901499f, 0.38167566f, 0.3704497f), 152, 150, false);
        private static readonly Sprite sprite070 = new Sprite(ZPB.A(12517), new UvRegion(0.23076923f, 0.2869379f, 0.30524254f, 0.3672377f), 152, 150, false);
        private static readonly Sprite sprite071 = new Sprite(ZPB.A(12532), new UvRegion(0.15433611f, 0.27890792f, 0.2288094f, 0.35920772f), 152, 150, false);
        private static readonly Sprite sprite072 = new Sprite(ZPB.A(12547), new UvRegion(0.07790299f, 0.27890792f, 0.15237628f, 0.35920772f), 152, 150, false);
        private static readonly Sprite sprite073 = new Sprite(ZPB.A(12562), new UvRegion(0.0014698678f, 0.2735546f, 0.075943165f, 0.3538544f), 152, 150, false);
        private static readonly Sprite sprite074 = new Sprite(ZPB.A(12577), new UvRegion(0.9186673f, 0.23608138f, 0.99314064f, 0.31638116f), 152, 150, false);
        private static readonly Sprite sprite075 = new Sprite(ZPB.A(12592), new UvRegion(0.8422342f, 0.23608138f, 0.9167075f, 0.31638116f), 152, 150, false);
        private static readonly Sprite sprite076 = new Sprite(ZPB.A(12609), new UvRegion(0.7658011f, 0.23608138f, 0.8402744f, 0.31638116f), 152, 150, false);
        private static readonly Sprite sprite077 = new Sprite(ZPB.A(12626), new UvRegion(0.68936795f, 0.23608138f, 0.7638413f, 0.31638116f), 152, 150, false);
        private static readonly Sprite sprite078 = new Sprite(ZPB.A(12643), new UvRegion(0.6129348f, 0.22644539f, 0.68740815f, 0.30674517f), 152, 150, false);
        private static readonly Sprite sprite079 = new Sprite(ZPB.A(12660), new UvRegion(0.5365017f, 0.2146681f, 0.610975f, 0.2949679f), 152, 150, false);
        private static readonly Sprite sprite080 = new Sprite(ZPB.A(12677), new UvRegion(0.46006858f, 0.20770878f, 0.5345419f, 0.28800857f), 152, 150, false);
        private static readonly Sprite sprite081 = new Sprite(ZPB.A(12694), new UvRegion(0.38363546f, 0.20770878f, 0.45810878f, 0.28800857f), 152, 150, false);
        private static readonly Sprite sprite082 = new Sprite(ZPB.A(12713), new UvRegion(0.30720234f, 0.20770878f, 0.38167566f, 0.28800857f), 152, 150, false);
        private static readonly Sprite sprite083 = new Sprite(ZPB.A(12732), new UvRegion(0.23076923f, 0.20449679f, 0.30524254f, 0.28479657f), 152, 150, false);
        private static readonly Sprite sprite084 = new Sprite(ZPB.A(12751), new UvRegion(0.15433611f, 0.1964668f, 0.2288094f, 0.2767666f), 152, 150, false);
        private static readonly Sprite sprite085 = new Sprite(ZPB.A(12770), new UvRegion(0.07790299f, 0.1964668f, 0.15237628f, 0.2767666f), 152, 150, false);
        private static readonly Sprite sprite086 = new Sprite(ZPB.A(12789), new UvRegion(0.0014698678f, 0.19111349f, 0.075943165f, 0.27141327f), 152, 150, false);
        /// <summary>
        /// Six unflagged entries are 144 by 43: this one, sprite099, sprite102, sprite105,
        /// sprite109 and sprite116. All start at the second float 0.0016059957, and each has a
        /// first-to-third span of 0.07055365, which scales to 144.
        /// </summary>
        private static readonly Sprite sprite087 = new Sprite(ZPB.A(12808), new UvRegion(0.64478195f, 0.0016059957f, 0.7153356f, 0.024625268f), 144, 43, false);
        private static readonly Sprite sprite088 = new Sprite(ZPB.A(12831), new UvRegion(0.5869672f, 0.5444325f, 0.47280744f, 0.6311563f), 162, 233, true);
        private static readonly Sprite sprite089 = new Sprite(ZPB.A(12864), new UvRegion(0.47084764f, 0.53747326f, 0.3566879f, 0.624197f), 162, 233, true);
        private static readonly Sprite sprite090 = new Sprite(ZPB.A(12903), new UvRegion(0.12934835f, 0.024625268f, 0.20872122f, 0.0503212f), 162, 48, false);
        /// <summary>
        /// sprite091 and sprite092 are a flagged 14 by 56 pair. 0.0788829 - 0.05144537 =
        /// 0.02743753, which scales to 56, and 0.009100642 - 0.0016059957 = 0.0074946463, which
        /// scales to 14, swapped like the other flagged entries.
        /// </summary>
        private static readonly Sprite sprite091 = new Sprite(ZPB.A(12928), new UvRegion(0.0788829f, 0.0016059957f, 0.05144537f, 0.009100642f), 14, 56, true);
        private static readonly Sprite sprite092 = new Sprite(ZPB.A(12951), new UvRegion(0.049485546f, 0.0016059957f, 0.022048015f, 0.009100642f), 14, 56, true);
        private static readonly Sprite sprite093 = new Sprite(ZPB.A(12976), new UvRegion(0.46006858f, 0.65578157f, 0.69475746f, 0.74785864f), 479, 172, false);
        private static readonly Sprite sprite094 = new Sprite(ZPB.A(13001), new UvRegion(0.43410093f, 0.14989293f, 0.38069573f, 0.20556745f), 104, 109, true);
        private static readonly Sprite sprite095 = new Sprite(ZPB.A(13022), new UvRegion(0.4688878f, 0.026766594f, 0.49975502f, 0.059957173f), 63, 62, false);
        /// <summary>
        /// Unflagged 50 by 44 entries: this one, sprite103, sprite106, sprite110 and sprite117.
        /// Each has a first-to-third span of 0.0244978, which scales to 50, and runs from
        /// 0.0016059957 to 0.0251606, which scales to 44.
        /// </summary>
        private static readonly Sprite sprite096 = new Sprite(ZPB.A(13053), new UvRegion(0.8922097f, 0.0016059957f, 0.9167075f, 0.0251606f), 50, 44, false);
        private static readonly Sprite sprite097 = new Sprite(ZPB.A(13082), new UvRegion(0.10142087f, 0.0016059957f, 0.11464968f, 0.016059957f), 27, 27, false);
        private static readonly Sprite sprite098 = new Sprite(ZPB.A(13109), new UvRegion(0.45810878f, 0.6263383f, 0.34590888f, 0.7130621f), 162, 229, true);
        private static readonly Sprite sprite099 = new Sprite(ZPB.A(13128), new UvRegion(0.5722685f, 0.0016059957f, 0.64282215f, 0.024625268f), 144, 43, false);
        private static readonly Sprite sprite100 = new Sprite(ZPB.A(13159), new UvRegion(0.7437531f, 0.0016059957f, 0.78686917f, 0.0251606f), 88, 44, false);
        private static readonly Sprite sprite101 = new Sprite(ZPB.A(13194), new UvRegion(0.2278295f, 0.617773f, 0.11562959f, 0.7044968f), 162, 229, true);
        private static readonly Sprite sprite102 = new Sprite(ZPB.A(13215), new UvRegion(0.49975502f, 0.0016059957f, 0.5703087f, 0.024625268f), 144, 43, false);
        private static readonly Sprite sprite103 = new Sprite(ZPB.A(13248), new UvRegion(0.84174424f, 0.0016059957f, 0.86624205f, 0.0251606f), 50, 44, false);
        private static readonly Sprite sprite104 = new Sprite(ZPB.A(13281), new UvRegion(0.11366977f, 0.60974306f, 0.0014698678f, 0.6964668f), 162, 229, true);
        private static readonly Sprite sprite105 = new Sprite(ZPB.A(13296), new UvRegion(0.42724153f, 0.0016059957f, 0.4977952f, 0.024625268f), 144, 43, false);
        private static readonly Sprite sprite106 = new Sprite(ZPB.A(13323), new UvRegion(0.81528664f, 0.0016059957f, 0.83978444f, 0.0251606f), 50, 44, false);
        private static readonly Sprite sprite107 = new Sprite(ZPB.A(13350), new UvRegion(0.11660951f, 0.0016059957f, 0.133268f, 0.016059957f), 34, 27, false);
        private static readonly Sprite sprite108 = new Sprite(ZPB.A(13375), new UvRegion(0.9314062f, 0.56691647f, 0.8192063f, 0.6536403f), 162, 229, true);
        private static readonly Sprite sprite109 = new Sprite(ZPB.A(13396), new UvRegion(0.35472807f, 0.0016059957f, 0.42528173f, 0.024625268f), 144, 43, false);
        private static readonly Sprite sprite110 = new Sprite(ZPB.A(13429), new UvRegion(0.788829f, 0.0016059957f, 0.8133268f, 0.0251606f), 50, 44, false);
        private static readonly Sprite sprite111 = new Sprite(ZPB.A(13462), new UvRegion(0.35472807f, 0.53747326f, 0.24056835f, 0.624197f), 162, 233, true);
        private static readonly Sprite sprite112 = new Sprite(ZPB.A(13489), new UvRegion(0.86820185f, 0.0016059957f, 0.89024985f, 0.0251606f), 45, 44, false);
        /// <summary>
        /// sprite113 and sprite119 are both 113 by 53. Their first-to-third spans are 0.05536502
        /// and 0.05536505, and their other spans are 0.02837259 each, although they sit at
        /// different places.
        /// </summary>
        private static readonly Sprite sprite113 = new Sprite(ZPB.A(13522), new UvRegion(0.0014698678f, 0.01124197f, 0.056834884f, 0.039614562f), 113, 53, false);
        private static readonly Sprite sprite114 = new Sprite(ZPB.A(13565), new UvRegion(0.65458107f, 0.15631692f, 0.73493385f, 0.22430407f), 164, 127, false);
        private static readonly Sprite sprite115 = new Sprite(ZPB.A(13584), new UvRegion(0.81724644f, 0.56691647f, 0.70504653f, 0.6536403f), 162, 229, true);
        private static readonly Sprite sprite116 = new Sprite(ZPB.A(13603), new UvRegion(0.2822146f, 0.0016059957f, 0.35276824f, 0.024625268f), 144, 43, false);
        private static readonly Sprite sprite117 = new Sprite(ZPB.A(13634), new UvRegion(0.71729547f, 0.0016059957f, 0.7417932f, 0.0251606f), 50, 44, false);
        private static readonly Sprite sprite118 = new Sprite(ZPB.A(13665), new UvRegion(0.63743263f, 0.028372591f, 0.9289564f, 0.061563168f), 595, 62, false);
        private static readonly Sprite sprite119 = new Sprite(ZPB.A(13684), new UvRegion(0.9431651f, 0.0016059957f, 0.99853015f, 0.029978586f), 113, 53, false);
        private static readonly Sprite sprite120 = new Sprite(ZPB.A(13711), new UvRegion(0.0014698678f, 0.10010707f, 0.22195002f, 0.1407923f), 450, 76, false);
        /// <summary>
        /// sprite121 to sprite123 are flagged 63 by 66 entries that share the second and fourth
        /// floats 0.026766594 and 0.060492504. The first-to-third span, 0.03233715, scales to 66,
        /// and the other span, 0.03372591, scales to 63.
        /// </summary>
        private static readonly Sprite sprite121 = new Sprite(ZPB.A(13730), new UvRegion(0.53405195f, 0.026766594f, 0.5017148f, 0.060492504f), 63, 66, true);
        private static readonly Sprite sprite122 = new Sprite(ZPB.A(13747), new UvRegion(0.63547283f, 0.026766594f, 0.6031357f, 0.060492504f), 63, 66, true);
        private static readonly Sprite sprite123 = new Sprite(ZPB.A(13764), new UvRegion(0.5683488f, 0.026766594f, 0.53601176f, 0.060492504f), 63, 66, true);
        private static readonly Sprite sprite124 = new Sprite(ZPB.A(13779), new UvRegion(0.0014698678f, 0.04175589f, 0.039196473f, 0.082441114f), 77, 76, false);
        private static readonly Sprite sprite125 = new Sprite(ZPB.A(13798), new UvRegion(0.4630083f, 0.10171306f, 0.58059776f, 0.1477516f), 240, 86, false);
        /// <summary>
        /// sprite126 to sprite128 are flagged, with sizes 78 by 104, 84 by 111 and 96 by 107. Here
        /// 0.17589417 - 0.124938756 = 0.05095541 scales to 104, and 0.09421842 - 0.052462526 =
        /// 0.04175589 scales to 78.
        /// </summary>
        private static readonly Sprite sprite126 = new Sprite(ZPB.A(13819), new UvRegion(0.17589417f, 0.052462526f, 0.124938756f, 0.09421842f), 78, 104, true);
        private static readonly Sprite sprite127 = new Sprite(ZPB.A(13832), new UvRegion(0.9563939f, 0.07173447f, 0.90200883f, 0.116702355f), 84, 111, true);
        private static readonly Sprite sprite128 = new Sprite(ZPB.A(13845), new UvRegion(0.8740813f, 0.10813704f, 0.82165605f, 0.15952891f), 96, 107, true);
        private static readonly Sprite sprite129 = new Sprite(ZPB.A(13858), new UvRegion(0.0014698678f, 0.7152034f, 0.25624692f, 0.81745183f), 520, 191, false);
        private static readonly Sprite sprite130 = new Sprite(ZPB.A(13873), new UvRegion(0.5467908f, 0.14989293f, 0.65262127f, 0.21252677f), 216, 117, false);
        /// <summary>
        /// Has the largest first integer in the list, 716. Its first-to-third span, 0.35080842,
        /// times about 2041 gives that value.
        /// </summary>
        private static readonly Sprite sprite131 = new Sprite(ZPB.A(13888), new UvRegion(0.40029398f, 0.0637045f, 0.7511024f, 0.099571735f), 716, 67, false);
        /// <summary>
        /// Reaches furthest along the second axis: its fourth float, 0.998394, leaves 0.001606
        /// below 1, the same margin that 0.0016059957 leaves above 0 in many other entries. At 472
        /// by 446 it is also the largest entry by area.
        /// </summary>
        private static readonly Sprite sprite132 = new Sprite(ZPB.A(13909), new UvRegion(0.7256247f, 0.759636f, 0.9568839f, 0.998394f), 472, 446, false);
        private static readonly Sprite sprite133 = new Sprite(ZPB.A(13936), new UvRegion(0.3434591f, 0.10171306f, 0.4610485f, 0.1477516f), 240, 86, false);
        private static readonly Sprite sprite134 = new Sprite(ZPB.A(13951), new UvRegion(0.22390985f, 0.10010707f, 0.34149927f, 0.14614561f), 240, 86, false);
        /// <summary>
        /// From here on, each override returns one static field and does nothing else. The
        /// overrides, in declaration order, return sprite001 through sprite134, one field each.
        /// They read the field directly and not the dictionary, so they still work for a sprite
        /// whose name GetSprite cannot find, and they return the same field value on every call and
        /// for every instance.
        /// </summary>
        protected override Sprite I()
        {
            return AlternateSpriteCatalogue.sprite001;
        }
        protected override Sprite J()
        {
            return AlternateSpriteCatalogue.sprite002;
        }
        protected override Sprite K()
        {
            return AlternateSpriteCatalogue.sprite003;
        }
        protected override Sprite L()
        {
            return AlternateSpriteCatalogue.sprite004;
        }
        protected override Sprite M()
        {
            return AlternateSpriteCatalogue.sprite005;
        }
        protected override Sprite N()
        {
            return AlternateSpriteCatalogue.sprite006;
        }
        protected override Sprite O()
        {
            return AlternateSpriteCatalogue.sprite007;
        }
        protected override Sprite P()
        {
            return AlternateSpriteCatalogue.sprite008;
        }
        protected override Sprite Q()
        {
            return AlternateSpriteCatalogue.sprite009;
        }
        protected override Sprite R()
        {
            return AlternateSpriteCatalogue.sprite010;
        }
        /// <summary>
        /// G breaks the alphabetical order of the names around it. It sits between R and S and
        /// returns sprite011, the field between their sprite010 and sprite012, so the field an
        /// override returns follows its position in the file, not the letters of its name.
        /// </summary>
        protected override Sprite G()
        {
            return AlternateSpriteCatalogue.sprite011;
        }
        protected override Sprite S()
        {
            return AlternateSpriteCatalogue.sprite012;
        }
        protected override Sprite T()
        {
            return AlternateSpriteCatalogue.sprite013;
        }
        protected override Sprite U()
        {
            return AlternateSpriteCatalogue.sprite014;
        }
        protected override Sprite V()
        {
            return AlternateSpriteCatalogue.sprite015;
        }
        protected override Sprite W()
        {
            return AlternateSpriteCatalogue.sprite016;
        }
        protected override Sprite X()
        {
            return AlternateSpriteCatalogue.sprite017;
        }
        protected override Sprite Y()
        {
            return AlternateSpriteCatalogue.sprite018;
        }
        protected override Sprite Z()
        {
            return AlternateSpriteCatalogue.sprite019;
        }
        /// <summary>
        /// After Z the overrides have two-letter names, and the pairing with consecutive fields
        /// continues unchanged, starting with sprite020 here.
        /// </summary>
        protected override Sprite AB()
        {
            return AlternateSpriteCatalogue.sprite020;
        }
        protected override Sprite BB()
        {
            return AlternateSpriteCatalogue.sprite021;
        }
        protected override Sprite CB()
        {
            return AlternateSpriteCatalogue.sprite022;
        }
        protected override Sprite DB()
        {
            return AlternateSpriteCatalogue.sprite023;
        }
        protected override Sprite EB()
        {
            return AlternateSpriteCatalogue.sprite024;
        }
        protected override Sprite FB()
        {
            return AlternateSpriteCatalogue.sprite025;
        }
        protected override Sprite GB()
        {
            return AlternateSpriteCatalogue.sprite026;
        }
        protected override Sprite HB()
        {
            return AlternateSpriteCatalogue.sprite027;
        }
        protected override Sprite IB()
        {
            return AlternateSpriteCatalogue.sprite028;
        }
        protected override Sprite JB()
        {
            return AlternateSpriteCatalogue.sprite029;
        }
        protected override Sprite KB()
        {
            return AlternateSpriteCatalogue.sprite030;
        }
        protected override Sprite LB()
        {
            return AlternateSpriteCatalogue.sprite031;
        }
        protected override Sprite MB()
        {
            return AlternateSpriteCatalogue.sprite032;
        }
        /// <summary>
        /// NB through SB return sprite033 to sprite038, the first six entries of the 152 by 150
        /// grid.
        /// </summary>
        protected override Sprite NB()
        {
            return AlternateSpriteCatalogue.sprite033;
        }
        protected override Sprite OB()
        {
            return AlternateSpriteCatalogue.sprite034;
        }
        protected override Sprite PB()
        {
            return AlternateSpriteCatalogue.sprite035;
        }
        protected override Sprite QB()
        {
            return AlternateSpriteCatalogue.sprite036;
        }
        protected override Sprite RB()
        {
            return AlternateSpriteCatalogue.sprite037;
        }
        protected override Sprite SB()
        {
            return AlternateSpriteCatalogue.sprite038;
        }
        /// <summary>
        /// TB through YB return sprite039 to sprite044, the 152 by 162 run in which only VB's
        /// sprite041 is unflagged.
        /// </summary>
        protected override Sprite TB()
        {
            return AlternateSpriteCatalogue.sprite039;
        }
        protected override Sprite UB()
        {
            return AlternateSpriteCatalogue.sprite040;
        }
        protected override Sprite VB()
        {
            return AlternateSpriteCatalogue.sprite041;
        }
        protected override Sprite WB()
        {
            return AlternateSpriteCatalogue.sprite042;
        }
        protected override Sprite XB()
        {
            return AlternateSpriteCatalogue.sprite043;
        }
        protected override Sprite YB()
        {
            return AlternateSpriteCatalogue.sprite044;
        }
        /// <summary>
        /// ZB through OD return the 42 grid entries sprite045 to sprite086, all unflagged and sized
        /// 152 by 150.
        /// </summary>
        protected override Sprite ZB()
        {
            return AlternateSpriteCatalogue.sprite045;
        }
        protected override Sprite AC()
        {
            return AlternateSpriteCatalogue.sprite046;
        }
        protected override Sprite BC()
        {
            return AlternateSpriteCatalogue.sprite047;
        }
        protected override Sprite CC()
        {
            return AlternateSpriteCatalogue.sprite048;
        }
        protected override Sprite DC()
        {
            return AlternateSpriteCatalogue.sprite049;
        }
        protected override Sprite EC()
        {
            return AlternateSpriteCatalogue.sprite050;
        }
        protected override Sprite FC()
        {
            return AlternateSpriteCatalogue.sprite051;
        }
        protected override Sprite GC()
        {
            return AlternateSpriteCatalogue.sprite052;
        }
        protected override Sprite HC()
        {
            return AlternateSpriteCatalogue.sprite053;
        }
        protected override Sprite IC()
        {
            return AlternateSpriteCatalogue.sprite054;
        }
        protected override Sprite JC()
        {
            return AlternateSpriteCatalogue.sprite055;
        }
        protected override Sprite KC()
        {
            return AlternateSpriteCatalogue.sprite056;
        }
        protected override Sprite LC()
        {
            return AlternateSpriteCatalogue.sprite057;
        }
        protected override Sprite MC()
        {
            return AlternateSpriteCatalogue.sprite058;
        }
        protected override Sprite NC()
        {
            return AlternateSpriteCatalogue.sprite059;
        }
        protected override Sprite OC()
        {
            return AlternateSpriteCatalogue.sprite060;
        }
        protected override Sprite PC()
        {
            return AlternateSpriteCatalogue.sprite061;
        }
        protected override Sprite QC()
        {
            return AlternateSpriteCatalogue.sprite062;
        }
        protected override Sprite RC()
        {
            return AlternateSpriteCatalogue.sprite063;
        }
        protected override Sprite SC()
        {
            return AlternateSpriteCatalogue.sprite064;
        }
        protected override Sprite TC()
        {
            return AlternateSpriteCatalogue.sprite065;
        }
        protected override Sprite UC()
        {
            return AlternateSpriteCatalogue.sprite066;
        }
        protected override Sprite VC()
        {
            return AlternateSpriteCatalogue.sprite067;
        }
        protected override Sprite WC()
        {
            return AlternateSpriteCatalogue.sprite068;
        }
        protected override Sprite XC()
        {
            return AlternateSpriteCatalogue.sprite069;
        }
        protected override Sprite YC()
        {
            return AlternateSpriteCatalogue.sprite070;
        }
        protected override Sprite ZC()
        {
            return AlternateSpriteCatalogue.sprite071;
        }
        protected override Sprite AD()
        {
            return AlternateSpriteCatalogue.sprite072;
        }
        protected override Sprite BD()
        {
            return AlternateSpriteCatalogue.sprite073;
        }
        protected override Sprite CD()
        {
            return AlternateSpriteCatalogue.sprite074;
        }
        protected override Sprite DD()
        {
            return AlternateSpriteCatalogue.sprite075;
        }
        protected override Sprite ED()
        {
            return AlternateSpriteCatalogue.sprite076;
        }
        protected override Sprite FD()
        {
            return AlternateSpriteCatalogue.sprite077;
        }
        protected override Sprite GD()
        {
            return AlternateSpriteCatalogue.sprite078;
        }
        protected override Sprite HD()
        {
            return AlternateSpriteCatalogue.sprite079;
        }
        protected override Sprite ID()
        {
            return AlternateSpriteCatalogue.sprite080;
        }
        protected override Sprite JD()
        {
            return AlternateSpriteCatalogue.sprite081;
        }
        protected override Sprite KD()
        {
            return AlternateSpriteCatalogue.sprite082;
        }
        protected override Sprite LD()
        {
            return AlternateSpriteCatalogue.sprite083;
        }
        protected override Sprite MD()
        {
            return AlternateSpriteCatalogue.sprite084;
        }
        protected override Sprite ND()
        {
            return AlternateSpriteCatalogue.sprite085;
        }
        protected override Sprite OD()
        {
            return AlternateSpriteCatalogue.sprite086;
        }
        protected override Sprite PD()
        {
            // Returns the first of the six 144 by 43 entries; BE, EE, HE, LE and SE return the
            // other five.
            return AlternateSpriteCatalogue.sprite087;
        }
        protected override Sprite QD()
        {
            return AlternateSpriteCatalogue.sprite088;
        }
        protected override Sprite RD()
        {
            return AlternateSpriteCatalogue.sprite089;
        }
        protected override Sprite SD()
        {
            return AlternateSpriteCatalogue.sprite090;
        }
        protected override Sprite TD()
        {
            return AlternateSpriteCatalogue.sprite091;
        }
        protected override Sprite UD()
        {
            return AlternateSpriteCatalogue.sprite092;
        }
        protected override Sprite VD()
        {
            return AlternateSpriteCatalogue.sprite093;
        }
        protected override Sprite WD()
        {
            return AlternateSpriteCatalogue.sprite094;
        }
        protected override Sprite XD()
        {
            return AlternateSpriteCatalogue.sprite095;
        }
        protected override Sprite YD()
        {
            return AlternateSpriteCatalogue.sprite096;
        }
        protected override Sprite ZD()
        {
            return AlternateSpriteCatalogue.sprite097;
        }
        protected override Sprite AE()
        {
            return AlternateSpriteCatalogue.sprite098;
        }
        protected override Sprite BE()
        {
            return AlternateSpriteCatalogue.sprite099;
        }
        protected override Sprite CE()
        {
            return AlternateSpriteCatalogue.sprite100;
        }
        protected override Sprite DE()
        {
            return AlternateSpriteCatalogue.sprite101;
        }
        protected override Sprite EE()
        {
            return AlternateSpriteCatalogue.sprite102;
        }
        protected override Sprite FE()
        {
            return AlternateSpriteCatalogue.sprite103;
        }
        protected override Sprite GE()
        {
            return AlternateSpriteCatalogue.sprite104;
        }
        protected override Sprite HE()
        {
            return AlternateSpriteCatalogue.sprite105;
        }
        protected override Sprite IE()
        {
            return AlternateSpriteCatalogue.sprite106;
        }
        protected override Sprite JE()
        {
            return AlternateSpriteCatalogue.sprite107;
        }
        protected override Sprite KE()
        {
            return AlternateSpriteCatalogue.sprite108;
        }
        protected override Sprite LE()
        {
            return AlternateSpriteCatalogue.sprite109;
        }
        protected override Sprite ME()
        {
            return AlternateSpriteCatalogue.sprite110;
        }
        protected override Sprite NE()
        {
            return AlternateSpriteCatalogue.sprite111;
        }
        protected override Sprite OE()
        {
            return AlternateSpriteCatalogue.sprite112;
        }
        protected override Sprite PE()
        {
            return AlternateSpriteCatalogue.sprite113;
        }
        protected override Sprite QE()
        {
            return AlternateSpriteCatalogue.sprite114;
        }
        protected override Sprite RE()
        {
            return AlternateSpriteCatalogue.sprite115;
        }
        protected override Sprite SE()
        {
            return AlternateSpriteCatalogue.sprite116;
        }
        protected override Sprite TE()
        {
            return AlternateSpriteCatalogue.sprite117;
        }
        protected override Sprite UE()
        {
            return AlternateSpriteCatalogue.sprite118;
        }
        protected override Sprite VE()
        {
            return AlternateSpriteCatalogue.sprite119;
        }
        protected override Sprite WE()
        {
            return AlternateSpriteCatalogue.sprite120;
        }
        protected override Sprite XE()
        {
            return AlternateSpriteCatalogue.sprite121;
        }
        protected override Sprite YE()
        {
            return AlternateSpriteCatalogue.sprite122;
        }
        protected override Sprite ZE()
        {
            return AlternateSpriteCatalogue.sprite123;
        }
        protected override Sprite AF()
        {
            return AlternateSpriteCatalogue.sprite124;
        }
        protected override Sprite BF()
        {
            return AlternateSpriteCatalogue.sprite125;
        }
        protected override Sprite CF()
        {
            return AlternateSpriteCatalogue.sprite126;
        }
        protected override Sprite DF()
        {
            return AlternateSpriteCatalogue.sprite127;
        }
        protected override Sprite EF()
        {
            return AlternateSpriteCatalogue.sprite128;
        }
        protected override Sprite FF()
        {
            return AlternateSpriteCatalogue.sprite129;
        }
        protected override Sprite GF()
        {
            return AlternateSpriteCatalogue.sprite130;
        }
        protected override Sprite HF()
        {
            return AlternateSpriteCatalogue.sprite131;
        }
        protected override Sprite IF()
        {
            return AlternateSpriteCatalogue.sprite132;
        }
        protected override Sprite JF()
        {
            return AlternateSpriteCatalogue.sprite133;
        }
        /// <summary>
        /// Last override. It returns sprite134, the same field the constructor adds last.
        /// </summary>
        protected override Sprite KF()
        {
            return AlternateSpriteCatalogue.sprite134;
        }
        /// <summary>
        /// Looks up a sprite by a name string instead of through a direct override. It first keeps
        /// only the part after the last separator, then does a single dictionary lookup. If nothing
        /// is found it logs a warning and returns default(Sprite), so a missing name does not throw
        /// here. A null spriteName throws NullReferenceException at the Contains call, before any
        /// lookup.
        /// </summary>
        public override Sprite GetSprite(string spriteName)
        {
            // The separator is the value of ZPB.A(3489). Trimming happens only when that value
            // occurs somewhere in the name, so a name that does not contain it goes to the lookup
            // unchanged.
            if (spriteName.Contains(ZPB.A(3489)))
            {
                // Keeps everything from one character after the last occurrence, so only the final
                // segment has to match a key. With a one-character separator written here as S,
                // the input aSbSc becomes c. A name that ends with the separator becomes an empty
                // string, which is then not found and logs the warning.
                spriteName = spriteName.Substring(spriteName.LastIndexOf(ZPB.A(3489)) + 1);
            }
            Sprite sprite;
            // TryGetValue avoids the KeyNotFoundException that the indexer would throw on a
            // missing key. The lookup uses the trimmed name, not the original argument, and
            // compares it exactly with the keys added in the constructor.
            if (!this.spritesByName.TryGetValue(spriteName, out sprite))
            {
                // The warning is logged under the SpriteCatalogue type, not this subclass. Its
                // message is the ZPB.A(10920) value followed by the trimmed name, so the log shows
                // the segment that was searched for, not the full string the caller passed.
                Logger.For(typeof(SpriteCatalogue)).Warning(ZPB.A(10920) + spriteName);
                // Returns default(Sprite) rather than a fallback entry. Nothing here substitutes a
                // placeholder sprite, so callers must check for that value themselves.
                return default(Sprite);
            }
            // On a match, returns the value stored under that key, which is the same static field
            // value that the matching override returns.
            return sprite;
        }
        /// <summary>
        /// Returns the fixed value ZPB.A(10791) on every call. No instance state, including the
        /// dictionary, affects the result.
        /// </summary>
        public override string GetName()
        {
            return ZPB.A(10791);
        }
    }
}
