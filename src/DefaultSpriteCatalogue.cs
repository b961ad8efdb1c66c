namespace A
{
    /// <summary>
    /// Fixed table of atlas regions. Every region is created once in a static field, registered by
    /// name in the constructor, and also returned by one of the parameterless overrides below. The
    /// same object serves both name lookups and the override accessors.
    /// </summary>
    public sealed class DefaultSpriteCatalogue : SpriteCatalogue
    {
        /// <summary>
        /// Keys are the region names exactly as they come from ZPB.A, so lookups are case- and
        /// text-exact. Filled only in the constructor and never changed afterwards.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Sprite> spritesByName = new System.Collections.Generic.Dictionary<string, Sprite>();
        /// <summary>
        /// The static readonly fields are initialised before any instance constructor runs, so
        /// every Register call below sees a fully built region.
        /// </summary>
        internal DefaultSpriteCatalogue()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key. If two entries share a
            // name, constructing DefaultSpriteCatalogue fails, and with it everything that depends on this table. Keep
            // names unique when adding or renaming entries.
            this.Register(sprite001);
            this.Register(sprite002);
            this.Register(sprite003);
            this.Register(sprite004);
            this.Register(sprite005);
            this.Register(sprite006);
            this.Register(sprite007);
            this.Register(sprite008);
            this.Register(sprite009);
            this.Register(sprite010);
            this.Register(sprite011);
            this.Register(sprite012);
            this.Register(sprite013);
            this.Register(sprite014);
            this.Register(sprite015);
            this.Register(sprite016);
            this.Register(sprite017);
            this.Register(sprite018);
            this.Register(sprite019);
            this.Register(sprite020);
            this.Register(sprite021);
            this.Register(sprite022);
            this.Register(sprite023);
            this.Register(sprite024);
            this.Register(sprite025);
            this.Register(sprite026);
            this.Register(sprite027);
            this.Register(sprite028);
            this.Register(sprite029);
            this.Register(sprite030);
            this.Register(sprite031);
            this.Register(sprite032);
            this.Register(sprite033);
            this.Register(sprite034);
            this.Register(sprite035);
            this.Register(sprite036);
            this.Register(sprite037);
            this.Register(sprite038);
            this.Register(sprite039);
            this.Register(sprite040);
            this.Register(sprite041);
            this.Register(sprite042);
            this.Register(sprite043);
            this.Register(sprite044);
            this.Register(sprite045);
            this.Register(sprite046);
            this.Register(sprite047);
            this.Register(sprite048);
            this.Register(sprite049);
            this.Register(sprite050);
            this.Register(sprite051);
            this.Register(sprite052);
            this.Register(sprite053);
            this.Register(sprite054);
            this.Register(sprite055);
            this.Register(sprite056);
            this.Register(sprite057);
            this.Register(sprite058);
            this.Register(sprite059);
            this.Register(sprite060);
            this.Register(sprite061);
            this.Register(sprite062);
            this.Register(sprite063);
            this.Register(sprite064);
            this.Register(sprite065);
            this.Register(sprite066);
            this.Register(sprite067);
            this.Register(sprite068);
            this.Register(sprite069);
            this.Register(sprite070);
            this.Register(sprite071);
            this.Register(sprite072);
            this.Register(sprite073);
            this.Register(sprite074);
            this.Register(sprite075);
            this.Register(sprite076);
            this.Register(sprite077);
            this.Register(sprite078);
            this.Register(sprite079);
            this.Register(sprite080);
            this.Register(sprite081);
            this.Register(sprite082);
            this.Register(sprite083);
            this.Register(sprite084);
            this.Register(sprite085);
            this.Register(sprite086);
            this.Register(sprite087);
            this.Register(sprite088);
            this.Register(sprite089);
            this.Register(sprite090);
            this.Register(sprite091);
            this.Register(sprite092);
            this.Register(sprite093);
            this.Register(sprite094);
            this.Register(sprite095);
            this.Register(sprite096);
            this.Register(sprite097);
            this.Register(sprite098);
            this.Register(sprite099);
            this.Register(sprite100);
            this.Register(sprite101);
            this.Register(sprite102);
            this.Register(sprite103);
            this.Register(sprite104);
            this.Register(sprite105);
            this.Register(sprite106);
            this.Register(sprite107);
            this.Register(sprite108);
            this.Register(sprite109);
            this.Register(sprite110);
            this.Register(sprite111);
            this.Register(sprite112);
            this.Register(sprite113);
            this.Register(sprite114);
            this.Register(sprite115);
            this.Register(sprite116);
            this.Register(sprite117);
            this.Register(sprite118);
            this.Register(sprite119);
            this.Register(sprite120);
            this.Register(sprite121);
            this.Register(sprite122);
            this.Register(sprite123);
            this.Register(sprite124);
            this.Register(sprite125);
            this.Register(sprite126);
            this.Register(sprite127);
            this.Register(sprite128);
            this.Register(sprite129);
            this.Register(sprite130);
            this.Register(sprite131);
            this.Register(sprite132);
            this.Register(sprite133);
            // This call list and the field list must stay in step. A field that is never
            // registered here is still returned by its accessor but is reported missing by name.
            this.Register(sprite134);
        }
        /// <summary>
        /// Adds one region under its own name (sprite.name). A null name or a duplicate name throws
        /// here rather than failing quietly at lookup time.
        /// </summary>
        private void Register(Sprite sprite)
        {
            // Registration order has no effect on lookups. Only the exact name matters, and a
            // clash fails at the later of the two calls.
            spritesByName.Add(sprite.name, sprite);
        }
        /// <summary>
        /// The UvRegion arguments are normalised atlas coordinates: x-start, y-start, x-end, y-end. They
        /// are followed by pixel width, pixel height and the rotated flag. The atlas scale follows
        /// from the numbers. Here 0.36914062 - 0.005859375 = 0.36328125, and 186 / 0.36328125 = 512
        /// px wide. Then 0.8130793 - 0.76416063 ≈ 0.04891867, and 95 / 0.04891867 ≈ 1942 px high.
        /// The x-start of 0.005859375 × 512 = 3 px is the left margin shared by many entries.
        /// </summary>
        private static readonly Sprite sprite001 = new Sprite(ZPB.A(11149), new UvRegion(0.005859375f, 0.76416063f, 0.36914062f, 0.8130793f), 186, 95, false);
        /// <summary>
        /// A rotated entry stores its x range reversed and swapped with the size. The x span
        /// 0.28125 - 0.005859375 = 0.275390625 gives × 512 = 141, which is the height argument. The
        /// y span 0.20545828 - 0.18022656 ≈ 0.02523172 gives × 1942 ≈ 49, which is the width
        /// argument. Consumers must use the rotated flag to map these back.
        /// </summary>
        private static readonly Sprite sprite002 = new Sprite(ZPB.A(11184), new UvRegion(0.28125f, 0.18022656f, 0.005859375f, 0.20545828f), 49, 141, true);
        /// <summary>
        /// 0.9355469 - 0.47460938 ≈ 0.4609375, and × 512 = 236. 0.27960864 - 0.24716787 ≈
        /// 0.0324408, and × 1942 = 63.
        /// </summary>
        private static readonly Sprite sprite003 = new Sprite(ZPB.A(11229), new UvRegion(0.47460938f, 0.24716787f, 0.9355469f, 0.27960864f), 236, 63, false);
        /// <summary>
        /// The smallest entry is a single pixel. 0.0078125 - 0.005859375 = 0.001953125, and × 512 =
        /// 1. Likewise 0.0020597323 - 0.0015447992 ≈ 0.000515, and × 1942 ≈ 1. Its coordinates
        /// cover exactly one texel, so edits here need full float precision.
        /// </summary>
        private static readonly Sprite sprite004 = new Sprite(ZPB.A(11248), new UvRegion(0.005859375f, 0.0015447992f, 0.0078125f, 0.0020597323f), 1, 1, false);
        private static readonly Sprite sprite005 = new Sprite(ZPB.A(11259), new UvRegion(0.6621094f, 0.04531411f, 0.73828125f, 0.065396495f), 39, 39, false);
        private static readonly Sprite sprite006 = new Sprite(ZPB.A(11280), new UvRegion(0.546875f, 0.028321318f, 0.7792969f, 0.043254375f), 119, 29, false);
        private static readonly Sprite sprite007 = new Sprite(ZPB.A(11293), new UvRegion(0.005859375f, 0.03656025f, 0.123046875f, 0.052523173f), 60, 31, false);
        /// <summary>
        /// This entry shares the 0.815654 y-start with sprite030, so both sit on one shelf.
        /// 0.89134914 - 0.815654 ≈ 0.0756951, and × 1942 = 147. 0.4765625 - 0.46875 = 0.0078125 is
        /// the usual 4 px gap after sprite030.
        /// </summary>
        private static readonly Sprite sprite008 = new Sprite(ZPB.A(11316), new UvRegion(0.4765625f, 0.815654f, 0.9375f, 0.89134914f), 236, 147, false);
        /// <summary>
        /// Rotated with a 2 × 16 pixel size. The x span 0.046875 - 0.015625 = 0.03125 gives × 512 =
        /// 16 (the height). The y span ≈ 0.00103 gives × 1942 = 2 (the width).
        /// </summary>
        private static readonly Sprite sprite009 = new Sprite(ZPB.A(11347), new UvRegion(0.046875f, 0.0015447992f, 0.015625f, 0.0025746652f), 2, 16, true);
        /// <summary>
        /// The y range matches sprite006 (29 px). 0.84375 - 0.7871094 ≈ 0.0566406, and × 512 = 29,
        /// so the region is square. The gap after sprite006 is 0.7871094 - 0.7792969 ≈ 0.0078125,
        /// again 4 px.
        /// </summary>
        private static readonly Sprite sprite010 = new Sprite(ZPB.A(11360), new UvRegion(0.7871094f, 0.028321318f, 0.84375f, 0.043254375f), 29, 29, false);
        /// <summary>
        /// This entry's name key (11133) is out of sequence with its neighbours, but it is still
        /// registered and returned like the others. Only the key index differs.
        /// </summary>
        private static readonly Sprite sprite011 = new Sprite(ZPB.A(11133), new UvRegion(0.9394531f, 0.046858907f, 0.85546875f, 0.06797116f), 41, 43, true);
        /// <summary>
        /// This is one of eight 120 × 43 entries: 012, 015, 019, 021, 028, 125, 133 and 134.
        /// 0.7246094 - 0.49023438 ≈ 0.234375, and × 512 = 120. 0.1961895 - 0.17404738 ≈ 0.0221421,
        /// and × 1942 = 43.
        /// </summary>
        private static readonly Sprite sprite012 = new Sprite(ZPB.A(11371), new UvRegion(0.49023438f, 0.17404738f, 0.7246094f, 0.1961895f), 120, 43, false);
        /// <summary>
        /// This entry is rotated. The x span 0.21679688 - 0.1796875 ≈ 0.0371094 gives × 512 = 19,
        /// the height. The y span 0.008238929 - 0.0015447992 ≈ 0.0066941 gives × 1942 = 13, the
        /// width.
        /// </summary>
        private static readonly Sprite sprite013 = new Sprite(ZPB.A(11390), new UvRegion(0.21679688f, 0.0015447992f, 0.1796875f, 0.008238929f), 13, 19, true);
        private static readonly Sprite sprite014 = new Sprite(ZPB.A(11403), new UvRegion(0.13476562f, 0.020597322f, 0.05859375f, 0.034500513f), 27, 39, true);
        private static readonly Sprite sprite015 = new Sprite(ZPB.A(11424), new UvRegion(0.24804688f, 0.15602471f, 0.48242188f, 0.17816684f), 120, 43, false);
        private static readonly Sprite sprite016 = new Sprite(ZPB.A(11447), new UvRegion(0.42382812f, 0.0700309f, 0.86328125f, 0.08753862f), 225, 34, false);
        /// <summary>
        /// 0.5703125 - 0.5019531 ≈ 0.0683594, and × 512 = 35. 0.06333677 - 0.04531411 ≈ 0.0180227,
        /// and × 1942 = 35.
        /// </summary>
        private static readonly Sprite sprite017 = new Sprite(ZPB.A(11474), new UvRegion(0.5019531f, 0.04531411f, 0.5703125f, 0.06333677f), 35, 35, false);
        /// <summary>
        /// This is one of three 52 × 55 entries, all rotated: 018, 027 and 094. The x span
        /// 0.93359375 - 0.8261719 ≈ 0.1074219 gives × 512 = 55. The y span 0.123583935 - 0.09680741
        /// ≈ 0.0267765 gives × 1942 = 52.
        /// </summary>
        private static readonly Sprite sprite018 = new Sprite(ZPB.A(11499), new UvRegion(0.93359375f, 0.09680741f, 0.8261719f, 0.123583935f), 52, 55, true);
        private static readonly Sprite sprite019 = new Sprite(ZPB.A(11530), new UvRegion(0.005859375f, 0.15345006f, 0.24023438f, 0.17559217f), 120, 43, false);
        private static readonly Sprite sprite020 = new Sprite(ZPB.A(11555), new UvRegion(0.8515625f, 0.028321318f, 0.92578125f, 0.04376931f), 38, 30, false);
        private static readonly Sprite sprite021 = new Sprite(ZPB.A(11576), new UvRegion(0.6582031f, 0.14984553f, 0.8925781f, 0.17198764f), 120, 43, false);
        /// <summary>
        /// 0.41601562 - 0.123046875 ≈ 0.2929687, and × 512 = 150. 0.08238929 - 0.061791968 ≈
        /// 0.0205973, and × 1942 = 40.
        /// </summary>
        private static readonly Sprite sprite022 = new Sprite(ZPB.A(11599), new UvRegion(0.123046875f, 0.061791968f, 0.41601562f, 0.08238929f), 150, 40, false);
        private static readonly Sprite sprite023 = new Sprite(ZPB.A(11624), new UvRegion(0.359375f, 0.043254375f, 0.421875f, 0.059732236f), 32, 32, false);
        private static readonly Sprite sprite024 = new Sprite(ZPB.A(11647), new UvRegion(0.13085938f, 0.04016478f, 0.20703125f, 0.056127705f), 39, 31, false);
        /// <summary>
        /// 0.0015447992 × 1942 = 3, so entries starting at this y keep a 3 px margin at that edge,
        /// matching the 0.005859375 x-start on the left. This entry shares its y range with
        /// sprite026 (0.011843461 - 0.0015447992 ≈ 0.0102987, × 1942 = 20). 0.45117188 - 0.44335938
        /// = 0.0078125 leaves a 4 px gap between the two.
        /// </summary>
        private static readonly Sprite sprite025 = new Sprite(ZPB.A(11670), new UvRegion(0.45117188f, 0.0015447992f, 0.59375f, 0.011843461f), 73, 20, false);
        private static readonly Sprite sprite026 = new Sprite(ZPB.A(11707), new UvRegion(0.30078125f, 0.0015447992f, 0.44335938f, 0.011843461f), 73, 20, false);
        private static readonly Sprite sprite027 = new Sprite(ZPB.A(11738), new UvRegion(0.8183594f, 0.08959835f, 0.7109375f, 0.11637487f), 52, 55, true);
        private static readonly Sprite sprite028 = new Sprite(ZPB.A(11765), new UvRegion(0.24804688f, 0.13182287f, 0.48242188f, 0.15396498f), 120, 43, false);
        private static readonly Sprite sprite029 = new Sprite(ZPB.A(11790), new UvRegion(0.005859375f, 0.020597322f, 0.05078125f, 0.03244078f), 23, 23, false);
        /// <summary>
        /// 0.46875 - 0.005859375 = 0.462890625, and × 512 = 237. 0.8815654 - 0.815654 ≈ 0.0659114,
        /// and × 1942 = 128.
        /// </summary>
        private static readonly Sprite sprite030 = new Sprite(ZPB.A(11803), new UvRegion(0.005859375f, 0.815654f, 0.46875f, 0.8815654f), 237, 128, false);
        /// <summary>
        /// The y span 0.71575695 - 0.67404735 ≈ 0.0417096 gives × 1942 = 81, the width of this
        /// rotated cell.
        /// </summary>
        private static readonly Sprite sprite031 = new Sprite(ZPB.A(11814), new UvRegion(0.9316406f, 0.67404735f, 0.703125f, 0.71575695f), 81, 117, true);
        private static readonly Sprite sprite032 = new Sprite(ZPB.A(11845), new UvRegion(0.70703125f, 0.63027805f, 0.47851562f, 0.67198765f), 81, 117, true);
        /// <summary>
        /// Entries 033 to 086 form a grid of equal 76 × 75 cells. The column x-starts step by
        /// 0.15625 (80 px at 512 wide): 76 px of cell plus 4 px of gap. Changing one cell's size
        /// without moving its neighbours will make regions overlap.
        /// </summary>
        private static readonly Sprite sprite033 = new Sprite(ZPB.A(11878), new UvRegion(0.47460938f, 0.54531413f, 0.6230469f, 0.58393407f), 76, 75, false);
        /// <summary>
        /// Rows of the grid step by 79 px. 0.54531413 - 0.5046344 ≈ 0.0406797, and × 1942 = 79,
        /// which is 75 px of cell plus a 4 px gap. The cell height 0.58393407 - 0.54531413 ≈
        /// 0.0386199 gives × 1942 = 75.
        /// </summary>
        private static readonly Sprite sprite034 = new Sprite(ZPB.A(11889), new UvRegion(0.31835938f, 0.54531413f, 0.46679688f, 0.58393407f), 76, 75, false);
        private static readonly Sprite sprite035 = new Sprite(ZPB.A(11900), new UvRegion(0.16210938f, 0.54531413f, 0.31054688f, 0.58393407f), 76, 75, false);
        /// <summary>
        /// The left column keeps its own rows. 0.54531413 - 0.5329557 ≈ 0.0123584, and × 1942 = 24,
        /// so its cells sit 24 px off the rows of the other four columns.
        /// </summary>
        private static readonly Sprite sprite036 = new Sprite(ZPB.A(11911), new UvRegion(0.005859375f, 0.5329557f, 0.15429688f, 0.5715757f), 76, 75, false);
        private static readonly Sprite sprite037 = new Sprite(ZPB.A(11922), new UvRegion(0.7871094f, 0.5046344f, 0.9355469f, 0.5432544f), 76, 75, false);
        private static readonly Sprite sprite038 = new Sprite(ZPB.A(11933), new UvRegion(0.6308594f, 0.5046344f, 0.7792969f, 0.5432544f), 76, 75, false);
        /// <summary>
        /// 76 × 81 cells stored rotated. The x span 0.65234375 - 0.49414062 ≈ 0.1582 gives × 512 ≈
        /// 81 (the height), and the y span ≈ 0.03913 gives × 1942 ≈ 76 (the width).
        /// </summary>
        private static readonly Sprite sprite039 = new Sprite(ZPB.A(11944), new UvRegion(0.65234375f, 0.58650875f, 0.49414062f, 0.6256437f), 76, 81, true);
        private static readonly Sprite sprite040 = new Sprite(ZPB.A(11957), new UvRegion(0.48632812f, 0.5859938f, 0.328125f, 0.62512875f), 76, 81, true);
        private static readonly Sprite sprite041 = new Sprite(ZPB.A(11970), new UvRegion(0.3203125f, 0.5859938f, 0.16210938f, 0.62512875f), 76, 81, true);
        /// <summary>
        /// This 76 × 81 cell is not rotated, unlike its neighbours, so its x range runs forward.
        /// The x span 0.15429688 - 0.005859375 ≈ 0.1484 gives × 512 = 76.
        /// </summary>
        private static readonly Sprite sprite042 = new Sprite(ZPB.A(11983), new UvRegion(0.005859375f, 0.5736354f, 0.15429688f, 0.615345f), 76, 81, false);
        private static readonly Sprite sprite043 = new Sprite(ZPB.A(11996), new UvRegion(0.9550781f, 0.54531413f, 0.796875f, 0.584449f), 76, 81, true);
        private static readonly Sprite sprite044 = new Sprite(ZPB.A(12009), new UvRegion(0.7890625f, 0.54531413f, 0.6308594f, 0.584449f), 76, 81, true);
        private static readonly Sprite sprite045 = new Sprite(ZPB.A(12022), new UvRegion(0.47460938f, 0.5046344f, 0.6230469f, 0.5432544f), 76, 75, false);
        private static readonly Sprite sprite046 = new Sprite(ZPB.A(12035), new UvRegion(0.31835938f, 0.5046344f, 0.46679688f, 0.5432544f), 76, 75, false);
        private static readonly Sprite sprite047 = new Sprite(ZPB.A(12048), new UvRegion(0.16210938f, 0.5046344f, 0.31054688f, 0.5432544f), 76, 75, false);
        private static readonly Sprite sprite048 = new Sprite(ZPB.A(12061), new UvRegion(0.005859375f, 0.492276f, 0.15429688f, 0.530896f), 76, 75, false);
        private static readonly Sprite sprite049 = new Sprite(ZPB.A(12074), new UvRegion(0.7871094f, 0.4639547f, 0.9355469f, 0.5025747f), 76, 75, false);
        private static readonly Sprite sprite050 = new Sprite(ZPB.A(12087), new UvRegion(0.6308594f, 0.4639547f, 0.7792969f, 0.5025747f), 76, 75, false);
        private static readonly Sprite sprite051 = new Sprite(ZPB.A(12100), new UvRegion(0.47460938f, 0.4639547f, 0.6230469f, 0.5025747f), 76, 75, false);
        private static readonly Sprite sprite052 = new Sprite(ZPB.A(12121), new UvRegion(0.31835938f, 0.4639547f, 0.46679688f, 0.5025747f), 76, 75, false);
        private static readonly Sprite sprite053 = new Sprite(ZPB.A(12142), new UvRegion(0.16210938f, 0.4639547f, 0.31054688f, 0.5025747f), 76, 75, false);
        private static readonly Sprite sprite054 = new Sprite(ZPB.A(12163), new UvRegion(0.005859375f, 0.4515963f, 0.15429688f, 0.49021628f), 76, 75, false);
        private static readonly Sprite sprite055 = new Sprite(ZPB.A(12184), new UvRegion(0.7871094f, 0.42327496f, 0.9355469f, 0.46189496f), 76, 75, false);
        private static readonly Sprite sprite056 = new Sprite(ZPB.A(12205), new UvRegion(0.6308594f, 0.42327496f, 0.7792969f, 0.46189496f), 76, 75, false);
        private static readonly Sprite sprite057 = new Sprite(ZPB.A(12226), new UvRegion(0.47460938f, 0.42327496f, 0.6230469f, 0.46189496f), 76, 75, false);
        private static readonly Sprite sprite058 = new Sprite(ZPB.A(12247), new UvRegion(0.31835938f, 0.42327496f, 0.46679688f, 0.46189496f), 76, 75, false);
        private static readonly Sprite sprite059 = new Sprite(ZPB.A(12268), new UvRegion(0.16210938f, 0.42327496f, 0.31054688f, 0.46189496f), 76, 75, false);
        private static readonly Sprite sprite060 = new Sprite(ZPB.A(12289), new UvRegion(0.005859375f, 0.41091657f, 0.15429688f, 0.44953656f), 76, 75, false);
        private static readonly Sprite sprite061 = new Sprite(ZPB.A(12310), new UvRegion(0.7871094f, 0.38259527f, 0.9355469f, 0.42121524f), 76, 75, false);
        private static readonly Sprite sprite062 = new Sprite(ZPB.A(12331), new UvRegion(0.6308594f, 0.38259527f, 0.7792969f, 0.42121524f), 76, 75, false);
        private static readonly Sprite sprite063 = new Sprite(ZPB.A(12352), new UvRegion(0.47460938f, 0.38259527f, 0.6230469f, 0.42121524f), 76, 75, false);
        private static readonly Sprite sprite064 = new Sprite(ZPB.A(12377), new UvRegion(0.31835938f, 0.38259527f, 0.46679688f, 0.42121524f), 76, 75, false);
        private static readonly Sprite sprite065 = new Sprite(ZPB.A(12402), new UvRegion(0.16210938f, 0.38259527f, 0.31054688f, 0.42121524f), 76, 75, false);
        private static readonly Sprite sprite066 = new Sprite(ZPB.A(12427), new UvRegion(0.005859375f, 0.37023687f, 0.15429688f, 0.40885684f), 76, 75, false);
        private static readonly Sprite sprite067 = new Sprite(ZPB.A(12452), new UvRegion(0.7871094f, 0.34191555f, 0.9355469f, 0.38053554f), 76, 75, false);
        private static readonly Sprite sprite068 = new Sprite(ZPB.A(12477), new UvRegion(0.6308594f, 0.34191555f, 0.7792969f, 0.38053554f), 76, 75, false);
        private static readonly Sprite sprite069 = new Sprite(ZPB.A(12502), new UvRegion(0.47460938f, 0.34191555f, 0.6230469f, 0.38053554f), 76, 75, false);
        private static readonly Sprite sprite070 = new Sprite(ZPB.A(12517), new UvRegion(0.31835938f, 0.34191555f, 0.46679688f, 0.38053554f), 76, 75, false);
        private static readonly Sprite sprite071 = new Sprite(ZPB.A(12532), new UvRegion(0.16210938f, 0.34191555f, 0.31054688f, 0.38053554f), 76, 75, false);
        private static readonly Sprite sprite072 = new Sprite(ZPB.A(12547), new UvRegion(0.005859375f, 0.32955715f, 0.15429688f, 0.36817715f), 76, 75, false);
        private static readonly Sprite sprite073 = new Sprite(ZPB.A(12562), new UvRegion(0.7871094f, 0.30123582f, 0.9355469f, 0.33985582f), 76, 75, false);
        private static readonly Sprite sprite074 = new Sprite(ZPB.A(12577), new UvRegion(0.6308594f, 0.30123582f, 0.7792969f, 0.33985582f), 76, 75, false);
        private static readonly Sprite sprite075 = new Sprite(ZPB.A(12592), new UvRegion(0.47460938f, 0.30123582f, 0.6230469f, 0.33985582f), 76, 75, false);
        private static readonly Sprite sprite076 = new Sprite(ZPB.A(12609), new UvRegion(0.31835938f, 0.30123582f, 0.46679688f, 0.33985582f), 76, 75, false);
        private static readonly Sprite sprite077 = new Sprite(ZPB.A(12626), new UvRegion(0.16210938f, 0.30123582f, 0.31054688f, 0.33985582f), 76, 75, false);
        private static readonly Sprite sprite078 = new Sprite(ZPB.A(12643), new UvRegion(0.005859375f, 0.28887746f, 0.15429688f, 0.32749742f), 76, 75, false);
        private static readonly Sprite sprite079 = new Sprite(ZPB.A(12660), new UvRegion(0.005859375f, 0.24819773f, 0.15429688f, 0.2868177f), 76, 75, false);
        private static readonly Sprite sprite080 = new Sprite(ZPB.A(12677), new UvRegion(0.31835938f, 0.23892894f, 0.46679688f, 0.2775489f), 76, 75, false);
        private static readonly Sprite sprite081 = new Sprite(ZPB.A(12694), new UvRegion(0.16210938f, 0.22090629f, 0.31054688f, 0.25952625f), 76, 75, false);
        private static readonly Sprite sprite082 = new Sprite(ZPB.A(12713), new UvRegion(0.005859375f, 0.20751803f, 0.15429688f, 0.246138f), 76, 75, false);
        /// <summary>
        /// Entries 083 to 086 still step 80 px apart (0.7578125 - 0.6015625 = 0.15625), but on
        /// other columns. 0.7578125 × 512 = 388, against 403 for the 0.7871094 column.
        /// </summary>
        private static readonly Sprite sprite083 = new Sprite(ZPB.A(12732), new UvRegion(0.7578125f, 0.20648816f, 0.90625f, 0.24510814f), 76, 75, false);
        private static readonly Sprite sprite084 = new Sprite(ZPB.A(12751), new UvRegion(0.6015625f, 0.20648816f, 0.75f, 0.24510814f), 76, 75, false);
        private static readonly Sprite sprite085 = new Sprite(ZPB.A(12770), new UvRegion(0.4453125f, 0.19824922f, 0.59375f, 0.2368692f), 76, 75, false);
        private static readonly Sprite sprite086 = new Sprite(ZPB.A(12789), new UvRegion(0.2890625f, 0.18022656f, 0.4375f, 0.21884654f), 76, 75, false);
        /// <summary>
        /// This is one of six 72 × 22 entries: 087, 099, 102, 105, 109 and 116. 0.9082031 -
        /// 0.7675781 = 0.140625, and × 512 = 72. 0.026261587 - 0.014933059 ≈ 0.0113285, and × 1942
        /// = 22.
        /// </summary>
        private static readonly Sprite sprite087 = new Sprite(ZPB.A(12808), new UvRegion(0.7675781f, 0.014933059f, 0.9082031f, 0.026261587f), 72, 22, false);
        /// <summary>
        /// The 81 × 117 and 81 × 115 regions are all stored rotated. Their x spans of about 0.2285
        /// give × 512 ≈ 117 (or ≈ 115), which is the height.
        /// </summary>
        private static readonly Sprite sprite088 = new Sprite(ZPB.A(12831), new UvRegion(0.47070312f, 0.62718844f, 0.2421875f, 0.66889805f), 81, 117, true);
        private static readonly Sprite sprite089 = new Sprite(ZPB.A(12864), new UvRegion(0.234375f, 0.62718844f, 0.005859375f, 0.66889805f), 81, 117, true);
        private static readonly Sprite sprite090 = new Sprite(ZPB.A(12903), new UvRegion(0.26171875f, 0.027291453f, 0.41992188f, 0.039649844f), 81, 24, false);
        /// <summary>
        /// This entry is rotated 7 × 28, like sprite092. The x span 0.171875 - 0.1171875 =
        /// 0.0546875 gives × 512 = 28. The y span 0.0051493305 - 0.0015447992 ≈ 0.0036045 gives ×
        /// 1942 = 7.
        /// </summary>
        private static readonly Sprite sprite091 = new Sprite(ZPB.A(12928), new UvRegion(0.171875f, 0.0015447992f, 0.1171875f, 0.0051493305f), 7, 28, true);
        private static readonly Sprite sprite092 = new Sprite(ZPB.A(12951), new UvRegion(0.109375f, 0.0015447992f, 0.0546875f, 0.0051493305f), 7, 28, true);
        /// <summary>
        /// 0.70703125 - 0.23828125 = 0.46875, and × 512 = 240. 0.76210093 - 0.7178167 ≈ 0.0442842,
        /// and × 1942 = 86.
        /// </summary>
        private static readonly Sprite sprite093 = new Sprite(ZPB.A(12976), new UvRegion(0.23828125f, 0.7178167f, 0.70703125f, 0.76210093f), 240, 86, false);
        private static readonly Sprite sprite094 = new Sprite(ZPB.A(13001), new UvRegion(0.11328125f, 0.078269824f, 0.005859375f, 0.10504635f), 52, 55, true);
        /// <summary>
        /// The x-start 0.9941406 × 512 = 509 leaves a 3 px margin at the right edge, matching the
        /// left. As a rotated entry, its x span 0.9941406 - 0.93359375 ≈ 0.0605469 gives × 512 =
        /// 31, the height. Its y span 0.044799175 - 0.028321318 ≈ 0.0164779 gives × 1942 = 32, the
        /// width.
        /// </summary>
        private static readonly Sprite sprite095 = new Sprite(ZPB.A(13022), new UvRegion(0.9941406f, 0.028321318f, 0.93359375f, 0.044799175f), 32, 31, true);
        /// <summary>
        /// This is one of five 25 × 22 entries: 096, 103, 106, 110 and 117. 0.96484375 - 0.9160156
        /// ≈ 0.0488282, and × 512 = 25.
        /// </summary>
        private static readonly Sprite sprite096 = new Sprite(ZPB.A(13053), new UvRegion(0.9160156f, 0.014933059f, 0.96484375f, 0.026261587f), 25, 22, false);
        /// <summary>
        /// 0.25195312 - 0.22460938 ≈ 0.0273437, and × 512 = 14. 0.008753862 - 0.0015447992 ≈
        /// 0.0072091, and × 1942 = 14.
        /// </summary>
        private static readonly Sprite sprite097 = new Sprite(ZPB.A(13082), new UvRegion(0.22460938f, 0.0015447992f, 0.25195312f, 0.008753862f), 14, 14, false);
        private static readonly Sprite sprite098 = new Sprite(ZPB.A(13109), new UvRegion(0.23046875f, 0.7147271f, 0.005859375f, 0.75643665f), 81, 115, true);
        private static readonly Sprite sprite099 = new Sprite(ZPB.A(13128), new UvRegion(0.56640625f, 0.014933059f, 0.70703125f, 0.026261587f), 72, 22, false);
        private static readonly Sprite sprite100 = new Sprite(ZPB.A(13159), new UvRegion(0.005859375f, 0.007209063f, 0.091796875f, 0.01853759f), 44, 22, false);
        private static readonly Sprite sprite101 = new Sprite(ZPB.A(13194), new UvRegion(0.6953125f, 0.67404735f, 0.47070312f, 0.71575695f), 81, 115, true);
        private static readonly Sprite sprite102 = new Sprite(ZPB.A(13215), new UvRegion(0.41796875f, 0.013903192f, 0.55859375f, 0.025231719f), 72, 22, false);
        private static readonly Sprite sprite103 = new Sprite(ZPB.A(13248), new UvRegion(0.21289062f, 0.010813594f, 0.26171875f, 0.022142122f), 25, 22, false);
        private static readonly Sprite sprite104 = new Sprite(ZPB.A(13281), new UvRegion(0.46289062f, 0.6709578f, 0.23828125f, 0.71266735f), 81, 115, true);
        private static readonly Sprite sprite105 = new Sprite(ZPB.A(13296), new UvRegion(0.26953125f, 0.013903192f, 0.41015625f, 0.025231719f), 72, 22, false);
        private static readonly Sprite sprite106 = new Sprite(ZPB.A(13323), new UvRegion(0.15625f, 0.010298661f, 0.20507812f, 0.021627188f), 25, 22, false);
        private static readonly Sprite sprite107 = new Sprite(ZPB.A(13350), new UvRegion(0.25976562f, 0.0015447992f, 0.29296875f, 0.008753862f), 17, 14, false);
        private static readonly Sprite sprite108 = new Sprite(ZPB.A(13375), new UvRegion(0.23046875f, 0.6709578f, 0.005859375f, 0.71266735f), 81, 115, true);
        private static readonly Sprite sprite109 = new Sprite(ZPB.A(13396), new UvRegion(0.8066406f, 0.0015447992f, 0.9472656f, 0.012873326f), 72, 22, false);
        private static readonly Sprite sprite110 = new Sprite(ZPB.A(13429), new UvRegion(0.099609375f, 0.007209063f, 0.1484375f, 0.01853759f), 25, 22, false);
        private static readonly Sprite sprite111 = new Sprite(ZPB.A(13462), new UvRegion(0.8886719f, 0.58650875f, 0.66015625f, 0.62821835f), 81, 117, true);
        private static readonly Sprite sprite112 = new Sprite(ZPB.A(13489), new UvRegion(0.71484375f, 0.014933059f, 0.7597656f, 0.026261587f), 23, 22, false);
        private static readonly Sprite sprite113 = new Sprite(ZPB.A(13522), new UvRegion(0.42773438f, 0.027291453f, 0.5390625f, 0.041194644f), 57, 27, false);
        /// <summary>
        /// 0.6503906 - 0.49023438 ≈ 0.1601562, and × 512 = 82. 0.16477858 - 0.13182287 ≈ 0.0329557,
        /// and × 1942 = 64.
        /// </summary>
        private static readonly Sprite sprite114 = new Sprite(ZPB.A(13565), new UvRegion(0.49023438f, 0.13182287f, 0.6503906f, 0.16477858f), 82, 64, false);
        private static readonly Sprite sprite115 = new Sprite(ZPB.A(13584), new UvRegion(0.9394531f, 0.63027805f, 0.71484375f, 0.67198765f), 81, 115, true);
        private static readonly Sprite sprite116 = new Sprite(ZPB.A(13603), new UvRegion(0.6015625f, 0.0015447992f, 0.7421875f, 0.012873326f), 72, 22, false);
        private static readonly Sprite sprite117 = new Sprite(ZPB.A(13634), new UvRegion(0.75f, 0.0015447992f, 0.7988281f, 0.012873326f), 25, 22, false);
        /// <summary>
        /// The widest non-rotated strip: 0.703125 - 0.12109375 = 0.58203125, and × 512 = 298 px.
        /// </summary>
        private static readonly Sprite sprite118 = new Sprite(ZPB.A(13665), new UvRegion(0.12109375f, 0.08959835f, 0.703125f, 0.10556128f), 298, 31, false);
        private static readonly Sprite sprite119 = new Sprite(ZPB.A(13684), new UvRegion(0.14257812f, 0.024201853f, 0.25390625f, 0.038105045f), 57, 27, false);
        private static readonly Sprite sprite120 = new Sprite(ZPB.A(13711), new UvRegion(0.005859375f, 0.10762101f, 0.4453125f, 0.12718846f), 225, 38, false);
        /// <summary>
        /// This is one of three rotated 32 × 33 entries: 121, 122 and 123. The x span 0.27929688 -
        /// 0.21484375 ≈ 0.0644531 gives × 512 = 33, the height. The y span 0.058187436 - 0.04170958
        /// ≈ 0.0164779 gives × 1942 = 32, the width.
        /// </summary>
        private static readonly Sprite sprite121 = new Sprite(ZPB.A(13730), new UvRegion(0.27929688f, 0.04170958f, 0.21484375f, 0.058187436f), 32, 33, true);
        private static readonly Sprite sprite122 = new Sprite(ZPB.A(13747), new UvRegion(0.49414062f, 0.043254375f, 0.4296875f, 0.059732236f), 32, 33, true);
        private static readonly Sprite sprite123 = new Sprite(ZPB.A(13764), new UvRegion(0.3515625f, 0.04170958f, 0.28710938f, 0.058187436f), 32, 33, true);
        private static readonly Sprite sprite124 = new Sprite(ZPB.A(13779), new UvRegion(0.578125f, 0.04531411f, 0.6542969f, 0.06488156f), 39, 38, false);
        private static readonly Sprite sprite125 = new Sprite(ZPB.A(13798), new UvRegion(0.005859375f, 0.1292482f, 0.24023438f, 0.15139031f), 120, 43, false);
        private static readonly Sprite sprite126 = new Sprite(ZPB.A(13819), new UvRegion(0.84765625f, 0.045829043f, 0.74609375f, 0.065911435f), 39, 52, true);
        /// <summary>
        /// This entry is rotated. The x span 0.115234375 - 0.005859375 = 0.109375 gives × 512 = 56,
        /// the height. The y span 0.07621009 - 0.054582905 ≈ 0.0216272 gives × 1942 = 42, the
        /// width.
        /// </summary>
        private static readonly Sprite sprite127 = new Sprite(ZPB.A(13832), new UvRegion(0.115234375f, 0.054582905f, 0.005859375f, 0.07621009f), 42, 56, true);
        private static readonly Sprite sprite128 = new Sprite(ZPB.A(13845), new UvRegion(0.9765625f, 0.0700309f, 0.87109375f, 0.094747685f), 48, 54, true);
        /// <summary>
        /// 0.8847656 - 0.37695312 ≈ 0.5078125, and × 512 = 260. 0.8135942 - 0.76416063 ≈ 0.0494336,
        /// and × 1942 = 96.
        /// </summary>
        private static readonly Sprite sprite129 = new Sprite(ZPB.A(13858), new UvRegion(0.37695312f, 0.76416063f, 0.8847656f, 0.8135942f), 260, 96, false);
        /// <summary>
        /// 0.9433594 - 0.7324219 ≈ 0.2109375, and × 512 = 108. 0.20442842 - 0.17404738 ≈ 0.030381,
        /// and × 1942 = 59.
        /// </summary>
        private static readonly Sprite sprite130 = new Sprite(ZPB.A(13873), new UvRegion(0.7324219f, 0.17404738f, 0.9433594f, 0.20442842f), 108, 59, false);
        /// <summary>
        /// 0.8613281 - 0.16210938 ≈ 0.69922, and × 512 = 358 px. This is the widest region in the
        /// table, so it constrains how the atlas can be repacked.
        /// </summary>
        private static readonly Sprite sprite131 = new Sprite(ZPB.A(13888), new UvRegion(0.16210938f, 0.2816684f, 0.8613281f, 0.2991761f), 358, 34, false);
        /// <summary>
        /// Reaches y-end 0.9984552, and 0.9984552 × 1942 ≈ 1939. This is the region nearest the far
        /// edge of the atlas, leaving about a 3 px margin.
        /// </summary>
        private static readonly Sprite sprite132 = new Sprite(ZPB.A(13909), new UvRegion(0.005859375f, 0.88362515f, 0.46679688f, 0.9984552f), 236, 223, false);
        private static readonly Sprite sprite133 = new Sprite(ZPB.A(13936), new UvRegion(0.6953125f, 0.12564367f, 0.9296875f, 0.14778578f), 120, 43, false);
        private static readonly Sprite sprite134 = new Sprite(ZPB.A(13951), new UvRegion(0.453125f, 0.10762101f, 0.6875f, 0.12976313f), 120, 43, false);
        /// <summary>
        /// Each parameterless override returns one fixed region, always the same instance that the
        /// constructor registered. The mapping of accessor to entry follows the order of the field
        /// list: I → sprite001, J → sprite002, and so on. G is the one accessor out of alphabetical
        /// sequence, and it maps to sprite011.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite I()
        {
            return sprite001;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite J()
        {
            return sprite002;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite K()
        {
            return sprite003;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite L()
        {
            return sprite004;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite M()
        {
            return sprite005;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite N()
        {
            return sprite006;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite O()
        {
            return sprite007;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite P()
        {
            return sprite008;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite Q()
        {
            return sprite009;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite R()
        {
            return sprite010;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite G()
        {
            return sprite011;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite S()
        {
            return sprite012;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite T()
        {
            return sprite013;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite U()
        {
            return sprite014;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite V()
        {
            return sprite015;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite W()
        {
            return sprite016;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite X()
        {
            return sprite017;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite Y()
        {
            return sprite018;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite Z()
        {
            return sprite019;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite AB()
        {
            // After Z the accessors take two letters, and the second letter is fixed for each
            // block of 26. AB to ZB return sprite020 to sprite045, AC to ZC return sprite046 to
            // sprite071, AD to ZD return sprite072 to sprite097, and AE to ZE return sprite098 to
            // sprite123. The entry is 20 + 26 × (second letter − B) + (first letter − A), so AB
            // gives 20 + 0 + 0 = 20.
            return sprite020;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite BB()
        {
            return sprite021;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite CB()
        {
            return sprite022;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite DB()
        {
            return sprite023;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite EB()
        {
            return sprite024;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite FB()
        {
            return sprite025;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite GB()
        {
            return sprite026;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite HB()
        {
            return sprite027;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite IB()
        {
            return sprite028;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite JB()
        {
            return sprite029;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite KB()
        {
            return sprite030;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite LB()
        {
            return sprite031;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite MB()
        {
            return sprite032;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite NB()
        {
            return sprite033;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite OB()
        {
            return sprite034;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite PB()
        {
            return sprite035;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite QB()
        {
            return sprite036;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite RB()
        {
            return sprite037;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite SB()
        {
            return sprite038;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite TB()
        {
            return sprite039;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite UB()
        {
            return sprite040;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite VB()
        {
            return sprite041;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite WB()
        {
            return sprite042;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite XB()
        {
            return sprite043;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite YB()
        {
            return sprite044;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ZB()
        {
            return sprite045;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite AC()
        {
            return sprite046;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite BC()
        {
            return sprite047;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite CC()
        {
            return sprite048;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite DC()
        {
            return sprite049;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite EC()
        {
            return sprite050;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite FC()
        {
            return sprite051;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite GC()
        {
            return sprite052;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite HC()
        {
            return sprite053;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite IC()
        {
            return sprite054;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite JC()
        {
            return sprite055;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite KC()
        {
            return sprite056;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite LC()
        {
            return sprite057;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite MC()
        {
            return sprite058;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite NC()
        {
            return sprite059;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite OC()
        {
            return sprite060;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite PC()
        {
            return sprite061;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite QC()
        {
            return sprite062;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite RC()
        {
            return sprite063;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite SC()
        {
            return sprite064;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite TC()
        {
            return sprite065;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite UC()
        {
            return sprite066;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite VC()
        {
            return sprite067;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite WC()
        {
            return sprite068;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite XC()
        {
            return sprite069;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite YC()
        {
            return sprite070;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ZC()
        {
            return sprite071;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite AD()
        {
            return sprite072;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite BD()
        {
            return sprite073;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite CD()
        {
            return sprite074;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite DD()
        {
            return sprite075;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ED()
        {
            return sprite076;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite FD()
        {
            return sprite077;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite GD()
        {
            return sprite078;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite HD()
        {
            return sprite079;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ID()
        {
            return sprite080;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite JD()
        {
            return sprite081;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite KD()
        {
            return sprite082;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite LD()
        {
            return sprite083;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite MD()
        {
            return sprite084;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ND()
        {
            return sprite085;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite OD()
        {
            return sprite086;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite PD()
        {
            return sprite087;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite QD()
        {
            return sprite088;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite RD()
        {
            return sprite089;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite SD()
        {
            return sprite090;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite TD()
        {
            return sprite091;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite UD()
        {
            return sprite092;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite VD()
        {
            return sprite093;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite WD()
        {
            return sprite094;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite XD()
        {
            return sprite095;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite YD()
        {
            return sprite096;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ZD()
        {
            return sprite097;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite AE()
        {
            return sprite098;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite BE()
        {
            return sprite099;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite CE()
        {
            return sprite100;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite DE()
        {
            return sprite101;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite EE()
        {
            return sprite102;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite FE()
        {
            return sprite103;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite GE()
        {
            return sprite104;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite HE()
        {
            return sprite105;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite IE()
        {
            return sprite106;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite JE()
        {
            return sprite107;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite KE()
        {
            return sprite108;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite LE()
        {
            return sprite109;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ME()
        {
            return sprite110;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite NE()
        {
            return sprite111;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite OE()
        {
            return sprite112;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite PE()
        {
            return sprite113;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite QE()
        {
            return sprite114;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite RE()
        {
            return sprite115;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite SE()
        {
            return sprite116;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite TE()
        {
            return sprite117;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite UE()
        {
            return sprite118;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite VE()
        {
            return sprite119;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite WE()
        {
            return sprite120;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite XE()
        {
            return sprite121;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite YE()
        {
            return sprite122;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite ZE()
        {
            return sprite123;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite AF()
        {
            // This last block has only 11 accessors, AF to KF. KF gives 20 + 26 × 4 + 10 = 134,
            // the final field.
            return sprite124;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite BF()
        {
            return sprite125;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite CF()
        {
            return sprite126;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite DF()
        {
            return sprite127;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite EF()
        {
            return sprite128;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite FF()
        {
            return sprite129;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite GF()
        {
            return sprite130;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite HF()
        {
            return sprite131;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite IF()
        {
            return sprite132;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite JF()
        {
            return sprite133;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override Sprite KF()
        {
            return sprite134;
        }
        /// <summary>
        /// Looks up a region by name after dropping any path prefix. An unknown name is logged and
        /// yields default(Sprite) instead of throwing, so callers must handle that empty result. A null
        /// w throws NullReferenceException at the Contains call, before any lookup.
        /// </summary>
        public override Sprite GetSprite(string w)
        {
            // Only text after the last separator is used as the key. For example, "a/b/c" with "/"
            // as the separator would look up "c". A name with no separator is used unchanged.
            if (w.Contains(ZPB.A(3489)))
            {
                // The + 1 skips exactly one character, so this relies on the separator being a
                // single character. A name that ends with the separator leaves an empty key, which
                // is then reported as missing.
                w = w.Substring(w.LastIndexOf(ZPB.A(3489)) + 1);
            }
            Sprite sprite;
            // TryGetValue avoids the KeyNotFoundException that the indexer would throw, so a
            // missing name never stops the caller.
            if (!spritesByName.TryGetValue(w, out sprite))
            {
                // The message is logged under typeof(SpriteCatalogue), the base type, not DefaultSpriteCatalogue. The stripped name
                // is appended, so the log shows the key actually searched for rather than the full
                // path passed in.
                Logger.For(typeof(SpriteCatalogue)).Warning(ZPB.A(10920) + w);
                // default(Sprite) is the "empty region" result; nothing is added to the table, so
                // repeated misses log again every time.
                return default(Sprite);
            }
            return sprite;
        }
        /// <summary>
        /// Returns a constant identifying string for this table, taken from ZPB.A like the region
        /// names.
        /// </summary>
        public override string GetName()
        {
            return ZPB.A(10791);
        }
    }
}
