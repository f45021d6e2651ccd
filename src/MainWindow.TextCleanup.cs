/*
 * Rewrites a string in place by running one of two fixed chains of literal substring replacements,
 * with every search and replacement string fetched from StringTable by integer key. The caller's
 * variable is passed by ref and reassigned after every step, so each Replace works on the output
 * of the step before it. Marker searches on the input pick the chain: a hit on either of two
 * case-insensitive markers selects the first chain, which also needs a third marker to run.
 * Otherwise a different marker gates the second chain. Input that passes no gate comes back
 * unchanged, and any exception silently ends the work.
 */
using System;

namespace PSTConverterWizard
{
    public partial class MainWindow
    {
        /// <summary>
        /// Returns nothing; the result is the new value of base64Text, which the caller reads from
        /// its own variable afterwards. A null argument makes the first IndexOf throw, the empty
        /// catch absorbs it, and the caller keeps null.
        /// </summary>
        private void CleanupBase64Text(ref string base64Text)
        {
            // The try covers every step, so a failure stops the remaining steps but does not undo
            // the earlier ones, because base64Text already holds each intermediate string. For
            // example, if the fifth Replace throws, steps one to four stay applied and the caller
            // gets that partial text with no sign that anything failed.
            try
            {
                // Both searches use OrdinalIgnoreCase, so these two markers match in any letter
                // case, compared character by character without culture rules. The second IndexOf
                // runs only when the first returns -1, because || short-circuits. Once this test
                // succeeds the else branch is skipped even if the inner test below fails. Text
                // that has one of these markers but lacks the next one is returned untouched
                // rather than falling through to the second chain.
                if (base64Text.IndexOf(StringTable.Get(40874), 0, StringComparison.OrdinalIgnoreCase) >= 0 || base64Text.IndexOf(StringTable.Get(40895), 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // This IndexOf overload takes no StringComparison, so it compares with the
                    // current culture and is case-sensitive, unlike the test above. Both this and
                    // the outer condition must hold before any replacement in this chain runs.
                    if (base64Text.IndexOf(StringTable.Get(40906), 0) >= 0)
                    {
                        // String.Replace compares ordinally and replaces every non-overlapping
                        // occurrence, scanning left to right, then returns a new string. An empty
                        // replacement deletes the matches: replacing "a" with "" turns "aXa" into
                        // "X". When the pattern is absent the text is left as it was, so each step
                        // is harmless when it has nothing to match.
                        base64Text = base64Text.Replace(StringTable.Get(40909), "");
                        // Steps run strictly in order, and each pattern is searched in text
                        // already changed by earlier steps. If one step maps "p" to "q" and a
                        // later one maps "q" to "r", an input "p" ends as "r". Swapping the two
                        // steps would leave "q", so reordering can change the output.
                        base64Text = base64Text.Replace(StringTable.Get(40922), StringTable.Get(40935));
                        base64Text = base64Text.Replace(StringTable.Get(40938), StringTable.Get(40951));
                        base64Text = base64Text.Replace(StringTable.Get(40954), StringTable.Get(40967));
                        base64Text = base64Text.Replace(StringTable.Get(40970), StringTable.Get(40983));
                        base64Text = base64Text.Replace(StringTable.Get(40986), StringTable.Get(40999));
                        base64Text = base64Text.Replace(StringTable.Get(41002), StringTable.Get(41015));
                        base64Text = base64Text.Replace(StringTable.Get(41018), StringTable.Get(41031));
                        base64Text = base64Text.Replace(StringTable.Get(41034), StringTable.Get(41047));
                        base64Text = base64Text.Replace(StringTable.Get(41050), StringTable.Get(41063));
                        base64Text = base64Text.Replace(StringTable.Get(41066), StringTable.Get(41079));
                        base64Text = base64Text.Replace(StringTable.Get(41082), StringTable.Get(41095));
                        base64Text = base64Text.Replace(StringTable.Get(41098), StringTable.Get(41111));
                        // Deletion step: every occurrence of this pattern is removed. This can
                        // join the text on either side into a sequence that a later pattern then
                        // matches.
                        base64Text = base64Text.Replace(StringTable.Get(41114), "");
                        // From here on the substitutions continue in the same order-dependent way.
                        // Keep new steps in the position where their inputs and outputs fit the
                        // steps before and after them.
                        base64Text = base64Text.Replace(StringTable.Get(41127), StringTable.Get(41140));
                        base64Text = base64Text.Replace(StringTable.Get(41143), StringTable.Get(41156));
                        base64Text = base64Text.Replace(StringTable.Get(41159), StringTable.Get(41172));
                        base64Text = base64Text.Replace(StringTable.Get(41175), StringTable.Get(41188));
                        base64Text = base64Text.Replace(StringTable.Get(41191), StringTable.Get(41204));
                        base64Text = base64Text.Replace(StringTable.Get(41207), StringTable.Get(41220));
                        base64Text = base64Text.Replace(StringTable.Get(41223), StringTable.Get(41236));
                        base64Text = base64Text.Replace(StringTable.Get(41239), StringTable.Get(41252));
                        base64Text = base64Text.Replace(StringTable.Get(41255), StringTable.Get(41268));
                        base64Text = base64Text.Replace(StringTable.Get(41271), StringTable.Get(41284));
                        base64Text = base64Text.Replace(StringTable.Get(41287), StringTable.Get(41300));
                        base64Text = base64Text.Replace(StringTable.Get(41303), StringTable.Get(41316));
                        base64Text = base64Text.Replace(StringTable.Get(41319), StringTable.Get(41332));
                        base64Text = base64Text.Replace(StringTable.Get(41335), StringTable.Get(41348));
                        base64Text = base64Text.Replace(StringTable.Get(41351), StringTable.Get(41364));
                        base64Text = base64Text.Replace(StringTable.Get(41367), StringTable.Get(41380));
                        base64Text = base64Text.Replace(StringTable.Get(41383), StringTable.Get(41396));
                        base64Text = base64Text.Replace(StringTable.Get(41399), StringTable.Get(41412));
                        base64Text = base64Text.Replace(StringTable.Get(41415), StringTable.Get(41428));
                        base64Text = base64Text.Replace(StringTable.Get(41431), StringTable.Get(41444));
                        base64Text = base64Text.Replace(StringTable.Get(41447), StringTable.Get(41460));
                        base64Text = base64Text.Replace(StringTable.Get(41463), StringTable.Get(41476));
                        base64Text = base64Text.Replace(StringTable.Get(41479), StringTable.Get(41492));
                        base64Text = base64Text.Replace(StringTable.Get(41495), StringTable.Get(41508));
                        base64Text = base64Text.Replace(StringTable.Get(41511), StringTable.Get(41524));
                        base64Text = base64Text.Replace(StringTable.Get(41527), StringTable.Get(41540));
                        base64Text = base64Text.Replace(StringTable.Get(41543), StringTable.Get(41556));
                        // The replacement entry for key 41572 is also used by the second chain,
                        // where a different search pattern maps to it.
                        base64Text = base64Text.Replace(StringTable.Get(41559), StringTable.Get(41572));
                        base64Text = base64Text.Replace(StringTable.Get(41575), StringTable.Get(41588));
                        base64Text = base64Text.Replace(StringTable.Get(41591), StringTable.Get(41604));
                        base64Text = base64Text.Replace(StringTable.Get(41607), StringTable.Get(41620));
                        base64Text = base64Text.Replace(StringTable.Get(41623), StringTable.Get(41636));
                        base64Text = base64Text.Replace(StringTable.Get(41639), StringTable.Get(41652));
                        base64Text = base64Text.Replace(StringTable.Get(41655), StringTable.Get(41668));
                        base64Text = base64Text.Replace(StringTable.Get(41671), StringTable.Get(41684));
                        base64Text = base64Text.Replace(StringTable.Get(41687), StringTable.Get(41700));
                        base64Text = base64Text.Replace(StringTable.Get(41703), StringTable.Get(41716));
                        base64Text = base64Text.Replace(StringTable.Get(41719), StringTable.Get(41732));
                        base64Text = base64Text.Replace(StringTable.Get(41735), StringTable.Get(41748));
                        base64Text = base64Text.Replace(StringTable.Get(41751), StringTable.Get(41764));
                        base64Text = base64Text.Replace(StringTable.Get(41767), StringTable.Get(41780));
                        // Another full deletion in the middle of the chain. Patterns after it see
                        // the text with these matches removed, and patterns before it never see
                        // that removal.
                        base64Text = base64Text.Replace(StringTable.Get(41783), "");
                        base64Text = base64Text.Replace(StringTable.Get(41796), StringTable.Get(41809));
                        base64Text = base64Text.Replace(StringTable.Get(41812), StringTable.Get(41825));
                        base64Text = base64Text.Replace(StringTable.Get(41828), StringTable.Get(41841));
                        base64Text = base64Text.Replace(StringTable.Get(41844), StringTable.Get(41857));
                        base64Text = base64Text.Replace(StringTable.Get(41860), StringTable.Get(41873));
                        base64Text = base64Text.Replace(StringTable.Get(41876), StringTable.Get(41889));
                        base64Text = base64Text.Replace(StringTable.Get(41892), StringTable.Get(41905));
                        base64Text = base64Text.Replace(StringTable.Get(41908), StringTable.Get(41921));
                        base64Text = base64Text.Replace(StringTable.Get(41924), StringTable.Get(41937));
                        base64Text = base64Text.Replace(StringTable.Get(41940), StringTable.Get(41953));
                        base64Text = base64Text.Replace(StringTable.Get(41956), StringTable.Get(41969));
                        base64Text = base64Text.Replace(StringTable.Get(41972), StringTable.Get(41985));
                        base64Text = base64Text.Replace(StringTable.Get(41988), StringTable.Get(42001));
                        base64Text = base64Text.Replace(StringTable.Get(42004), StringTable.Get(42017));
                        base64Text = base64Text.Replace(StringTable.Get(42020), StringTable.Get(42033));
                        base64Text = base64Text.Replace(StringTable.Get(42036), StringTable.Get(42049));
                        // The replacements from here to the end of the chain reuse keys that the
                        // second chain also writes. Changing one of these table entries therefore
                        // changes the output of both branches.
                        base64Text = base64Text.Replace(StringTable.Get(42052), StringTable.Get(42065));
                        base64Text = base64Text.Replace(StringTable.Get(42068), StringTable.Get(42081));
                        base64Text = base64Text.Replace(StringTable.Get(42084), StringTable.Get(42097));
                        base64Text = base64Text.Replace(StringTable.Get(42100), StringTable.Get(42113));
                        base64Text = base64Text.Replace(StringTable.Get(42116), StringTable.Get(42129));
                        base64Text = base64Text.Replace(StringTable.Get(42132), StringTable.Get(42145));
                        base64Text = base64Text.Replace(StringTable.Get(42148), StringTable.Get(42161));
                        base64Text = base64Text.Replace(StringTable.Get(42164), StringTable.Get(42177));
                        base64Text = base64Text.Replace(StringTable.Get(42180), StringTable.Get(42193));
                        base64Text = base64Text.Replace(StringTable.Get(42196), StringTable.Get(42209));
                        base64Text = base64Text.Replace(StringTable.Get(42212), StringTable.Get(42225));
                        base64Text = base64Text.Replace(StringTable.Get(42228), StringTable.Get(42241));
                        base64Text = base64Text.Replace(StringTable.Get(42244), StringTable.Get(42257));
                        base64Text = base64Text.Replace(StringTable.Get(42260), StringTable.Get(42273));
                        base64Text = base64Text.Replace(StringTable.Get(42276), StringTable.Get(42289));
                        base64Text = base64Text.Replace(StringTable.Get(42292), StringTable.Get(42305));
                        base64Text = base64Text.Replace(StringTable.Get(42308), StringTable.Get(42321));
                        base64Text = base64Text.Replace(StringTable.Get(42324), StringTable.Get(42337));
                        base64Text = base64Text.Replace(StringTable.Get(42340), StringTable.Get(42353));
                        base64Text = base64Text.Replace(StringTable.Get(42356), StringTable.Get(42369));
                        base64Text = base64Text.Replace(StringTable.Get(42372), StringTable.Get(42385));
                        base64Text = base64Text.Replace(StringTable.Get(42388), StringTable.Get(42401));
                        base64Text = base64Text.Replace(StringTable.Get(42404), StringTable.Get(42417));
                        base64Text = base64Text.Replace(StringTable.Get(42420), StringTable.Get(42433));
                        base64Text = base64Text.Replace(StringTable.Get(42436), StringTable.Get(42455));
                        // The last two deletions run after every substitution in this chain, so
                        // they also remove occurrences that those substitutions produced. Key
                        // 42477 is also a replacement value in the second chain, but only one
                        // chain runs per call.
                        base64Text = base64Text.Replace(StringTable.Get(42458), "");
                        base64Text = base64Text.Replace(StringTable.Get(42477), "");
                        // Final step of the first chain. Its search entry, key 8462, is the same
                        // one the second chain writes as a replacement. Because the branches
                        // exclude each other, this step never sees that output within the same
                        // call.
                        base64Text = base64Text.Replace(StringTable.Get(8462), StringTable.Get(4770));
                    }
                }
                else
                {
                    // Reached only when neither case-insensitive marker was found. Like the inner
                    // test above, this overload is culture-sensitive and case-sensitive. Without a
                    // hit the method ends and the text stays unchanged.
                    if (base64Text.IndexOf(StringTable.Get(36383), 0) >= 0)
                    {
                        // Many replacement keys in this chain are the same table entries the first
                        // chain writes, such as 41700, 41716 and 41732. Different search patterns
                        // in the two branches are therefore mapped to the same outputs.
                        base64Text = base64Text.Replace(StringTable.Get(42480), StringTable.Get(42477));
                        base64Text = base64Text.Replace(StringTable.Get(42491), StringTable.Get(41700));
                        base64Text = base64Text.Replace(StringTable.Get(42502), StringTable.Get(41716));
                        base64Text = base64Text.Replace(StringTable.Get(42513), StringTable.Get(41732));
                        base64Text = base64Text.Replace(StringTable.Get(42524), StringTable.Get(41748));
                        base64Text = base64Text.Replace(StringTable.Get(42535), StringTable.Get(41764));
                        base64Text = base64Text.Replace(StringTable.Get(42546), StringTable.Get(41780));
                        base64Text = base64Text.Replace(StringTable.Get(42557), StringTable.Get(41809));
                        base64Text = base64Text.Replace(StringTable.Get(42568), StringTable.Get(41825));
                        base64Text = base64Text.Replace(StringTable.Get(42579), StringTable.Get(41841));
                        base64Text = base64Text.Replace(StringTable.Get(42590), StringTable.Get(41857));
                        base64Text = base64Text.Replace(StringTable.Get(42601), StringTable.Get(41873));
                        // Deletion step inside the run of substitutions. Its position matters,
                        // because text joined by the removal is what the later patterns search.
                        base64Text = base64Text.Replace(StringTable.Get(42612), "");
                        base64Text = base64Text.Replace(StringTable.Get(42623), StringTable.Get(41937));
                        base64Text = base64Text.Replace(StringTable.Get(42634), StringTable.Get(41953));
                        base64Text = base64Text.Replace(StringTable.Get(42645), StringTable.Get(41969));
                        base64Text = base64Text.Replace(StringTable.Get(42656), StringTable.Get(41985));
                        base64Text = base64Text.Replace(StringTable.Get(42667), StringTable.Get(42001));
                        base64Text = base64Text.Replace(StringTable.Get(42678), StringTable.Get(42017));
                        base64Text = base64Text.Replace(StringTable.Get(42689), "");
                        base64Text = base64Text.Replace(StringTable.Get(42700), StringTable.Get(42049));
                        base64Text = base64Text.Replace(StringTable.Get(42711), StringTable.Get(42065));
                        // Maps to key 41572, an output the first chain also produces.
                        base64Text = base64Text.Replace(StringTable.Get(42722), StringTable.Get(41572));
                        base64Text = base64Text.Replace(StringTable.Get(42733), StringTable.Get(42081));
                        base64Text = base64Text.Replace(StringTable.Get(42744), StringTable.Get(42097));
                        base64Text = base64Text.Replace(StringTable.Get(42755), StringTable.Get(42113));
                        base64Text = base64Text.Replace(StringTable.Get(42766), StringTable.Get(42129));
                        base64Text = base64Text.Replace(StringTable.Get(42777), StringTable.Get(42145));
                        base64Text = base64Text.Replace(StringTable.Get(42788), StringTable.Get(42161));
                        base64Text = base64Text.Replace(StringTable.Get(42799), StringTable.Get(42177));
                        // Maps to key 42477, the same output as the first step of this chain. Text
                        // matched by either pattern ends up the same here.
                        base64Text = base64Text.Replace(StringTable.Get(42810), StringTable.Get(42477));
                        base64Text = base64Text.Replace(StringTable.Get(42821), StringTable.Get(42209));
                        base64Text = base64Text.Replace(StringTable.Get(42832), StringTable.Get(42225));
                        base64Text = base64Text.Replace(StringTable.Get(42843), StringTable.Get(42241));
                        base64Text = base64Text.Replace(StringTable.Get(42854), StringTable.Get(42257));
                        base64Text = base64Text.Replace(StringTable.Get(42865), StringTable.Get(42273));
                        base64Text = base64Text.Replace(StringTable.Get(42876), StringTable.Get(42289));
                        base64Text = base64Text.Replace(StringTable.Get(42887), "");
                        base64Text = base64Text.Replace(StringTable.Get(42898), StringTable.Get(42321));
                        base64Text = base64Text.Replace(StringTable.Get(42909), StringTable.Get(42337));
                        base64Text = base64Text.Replace(StringTable.Get(42920), StringTable.Get(42353));
                        base64Text = base64Text.Replace(StringTable.Get(42931), StringTable.Get(42369));
                        base64Text = base64Text.Replace(StringTable.Get(42942), StringTable.Get(42385));
                        base64Text = base64Text.Replace(StringTable.Get(42953), StringTable.Get(42433));
                        // A run of consecutive deletions. Each one removes every occurrence of its
                        // pattern, and a removal can join neighbouring text so that a later
                        // pattern in the run matches across the gap.
                        base64Text = base64Text.Replace(StringTable.Get(42964), "");
                        base64Text = base64Text.Replace(StringTable.Get(42975), "");
                        base64Text = base64Text.Replace(StringTable.Get(42986), "");
                        base64Text = base64Text.Replace(StringTable.Get(42997), "");
                        base64Text = base64Text.Replace(StringTable.Get(43008), "");
                        base64Text = base64Text.Replace(StringTable.Get(43019), "");
                        base64Text = base64Text.Replace(StringTable.Get(43030), "");
                        // Breaks the run of deletions with a substitution to key 41079, an entry
                        // the first chain also writes.
                        base64Text = base64Text.Replace(StringTable.Get(43041), StringTable.Get(41079));
                        base64Text = base64Text.Replace(StringTable.Get(43052), "");
                        base64Text = base64Text.Replace(StringTable.Get(43063), "");
                        // Substitution placed between deletions. The deletions after it also
                        // search the text this step writes, so moving it past them changes what
                        // they can match.
                        base64Text = base64Text.Replace(StringTable.Get(43074), StringTable.Get(15287));
                        base64Text = base64Text.Replace(StringTable.Get(43085), "");
                        base64Text = base64Text.Replace(StringTable.Get(43096), "");
                        base64Text = base64Text.Replace(StringTable.Get(43107), "");
                        base64Text = base64Text.Replace(StringTable.Get(43118), "");
                        base64Text = base64Text.Replace(StringTable.Get(43129), "");
                        base64Text = base64Text.Replace(StringTable.Get(43140), "");
                        base64Text = base64Text.Replace(StringTable.Get(43151), "");
                        base64Text = base64Text.Replace(StringTable.Get(43162), "");
                        base64Text = base64Text.Replace(StringTable.Get(43173), "");
                        // Maps to key 41332, an output shared with the first chain. The three
                        // deletions that follow act on the text after this step.
                        base64Text = base64Text.Replace(StringTable.Get(43184), StringTable.Get(41332));
                        base64Text = base64Text.Replace(StringTable.Get(43195), "");
                        base64Text = base64Text.Replace(StringTable.Get(43206), "");
                        base64Text = base64Text.Replace(StringTable.Get(43217), "");
                        // From here most steps substitute rather than delete, and several write
                        // entries that other parts of this method use as search patterns or
                        // markers.
                        base64Text = base64Text.Replace(StringTable.Get(43228), StringTable.Get(43239));
                        base64Text = base64Text.Replace(StringTable.Get(43242), StringTable.Get(4731));
                        base64Text = base64Text.Replace(StringTable.Get(43253), StringTable.Get(43264));
                        base64Text = base64Text.Replace(StringTable.Get(43267), StringTable.Get(43278));
                        // Writes the entry with key 8462, the pattern the first chain's last step
                        // searches for. That step does not run in this branch.
                        base64Text = base64Text.Replace(StringTable.Get(43281), StringTable.Get(8462));
                        base64Text = base64Text.Replace(StringTable.Get(43292), StringTable.Get(43303));
                        base64Text = base64Text.Replace(StringTable.Get(43308), StringTable.Get(43319));
                        base64Text = base64Text.Replace(StringTable.Get(43322), StringTable.Get(31337));
                        base64Text = base64Text.Replace(StringTable.Get(43333), StringTable.Get(4773));
                        base64Text = base64Text.Replace(StringTable.Get(43344), StringTable.Get(43355));
                        base64Text = base64Text.Replace(StringTable.Get(43358), StringTable.Get(43369));
                        // The replacement is the same table entry as the marker that gated this
                        // chain. After this step the text can hold that marker in new places, but
                        // the gate was checked only once, at the start, so nothing reruns.
                        base64Text = base64Text.Replace(StringTable.Get(43372), StringTable.Get(36383));
                        base64Text = base64Text.Replace(StringTable.Get(43383), StringTable.Get(2056));
                        base64Text = base64Text.Replace(StringTable.Get(43394), StringTable.Get(31343));
                        base64Text = base64Text.Replace(StringTable.Get(43405), StringTable.Get(36483));
                        // Writes the entry the first chain's inner test looks for, key 40906. The
                        // branch choice for this call was fixed before any replacement, so this
                        // has no effect on it.
                        base64Text = base64Text.Replace(StringTable.Get(43416), StringTable.Get(40906));
                        base64Text = base64Text.Replace(StringTable.Get(43427), StringTable.Get(36330));
                        base64Text = base64Text.Replace(StringTable.Get(43438), StringTable.Get(43449));
                        base64Text = base64Text.Replace(StringTable.Get(43452), StringTable.Get(43463));
                        base64Text = base64Text.Replace(StringTable.Get(43466), StringTable.Get(43477));
                        base64Text = base64Text.Replace(StringTable.Get(43480), "");
                        base64Text = base64Text.Replace(StringTable.Get(43491), StringTable.Get(43502));
                        base64Text = base64Text.Replace(StringTable.Get(43505), StringTable.Get(43516));
                        // Maps to key 41444, an output shared with the first chain.
                        base64Text = base64Text.Replace(StringTable.Get(43519), StringTable.Get(41444));
                        base64Text = base64Text.Replace(StringTable.Get(43530), StringTable.Get(43541));
                        base64Text = base64Text.Replace(StringTable.Get(43544), StringTable.Get(43555));
                        base64Text = base64Text.Replace(StringTable.Get(43558), StringTable.Get(43569));
                        base64Text = base64Text.Replace(StringTable.Get(43572), StringTable.Get(43583));
                        base64Text = base64Text.Replace(StringTable.Get(43586), StringTable.Get(43597));
                        // Maps to key 41636, also an output of the first chain.
                        base64Text = base64Text.Replace(StringTable.Get(43600), StringTable.Get(41636));
                        // Same pair as the step for key 42777 earlier in this chain. Running it
                        // again catches occurrences of that pattern created by the replacements in
                        // between; if none were created, it changes nothing.
                        base64Text = base64Text.Replace(StringTable.Get(42777), StringTable.Get(42145));
                        base64Text = base64Text.Replace(StringTable.Get(43611), StringTable.Get(43622));
                        base64Text = base64Text.Replace(StringTable.Get(43625), StringTable.Get(43636));
                        base64Text = base64Text.Replace(StringTable.Get(43639), StringTable.Get(43650));
                        base64Text = base64Text.Replace(StringTable.Get(43653), StringTable.Get(43664));
                        base64Text = base64Text.Replace(StringTable.Get(43667), StringTable.Get(43678));
                        base64Text = base64Text.Replace(StringTable.Get(43681), StringTable.Get(43692));
                        base64Text = base64Text.Replace(StringTable.Get(43695), StringTable.Get(43706));
                        base64Text = base64Text.Replace(StringTable.Get(43709), StringTable.Get(43720));
                        base64Text = base64Text.Replace(StringTable.Get(43723), StringTable.Get(43734));
                        base64Text = base64Text.Replace(StringTable.Get(43737), StringTable.Get(43748));
                        // Maps to key 41889, another output shared with the first chain.
                        base64Text = base64Text.Replace(StringTable.Get(43751), StringTable.Get(41889));
                        base64Text = base64Text.Replace(StringTable.Get(43762), StringTable.Get(43773));
                        // Repeats the step for key 43491 after all the later substitutions, so a
                        // match they produced is replaced too. This is the last change the second
                        // chain makes before the method returns.
                        base64Text = base64Text.Replace(StringTable.Get(43491), StringTable.Get(43502));
                    }
                }
            }
            catch
            {
            }
        }//private void CleanupBase64Text(ref string base64Text)
    }//public partial class MainWindow
}//namespace PSTConverterWizard
