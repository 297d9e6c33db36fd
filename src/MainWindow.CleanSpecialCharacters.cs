/*
 * Rewrites a string in place through a fixed chain of substring replacements whose search and
 * replacement texts are all fetched from StringTable by number. CleanSpecialCharacters takes the
 * string by ref, tests it for marker texts to choose at most one of two replacement lists, and
 * applies that list's calls in order, each Replace working on the result of the one before. Text
 * that holds the first marker without its companion, or holds neither the first nor the third
 * marker, is left untouched. Any exception ends the chain silently and keeps whatever replacements
 * had already been assigned.
 */
using System.Windows.Forms;

namespace PSTConverterWizard
{

    public partial class MainWindow : Form
    {
        /// <summary>
        /// Works on the caller's variable through ref, so each assignment below reaches the caller
        /// at once. There is no return value and no success flag, so a caller cannot tell whether a
        /// list ran or whether it ran to completion. Calling it again on its own output runs the
        /// marker tests afresh, so the text can be rewritten again if a marker is present.
        /// </summary>
        private void CleanSpecialCharacters(ref string text)
        {
            // The empty catch below swallows every failure. A null text makes the first IndexOf
            // throw, so null stays null. If any Replace throws partway through, the calls before
            // it have already been assigned to text, and the caller gets that partial result.
            try
            {
                // The first marker decides between the lists. When it is present only the first
                // list can run, and the second list is tried only when it is absent, so a text
                // holding both the first and the third marker goes through the first list alone.
                // IndexOf(string, int) compares using the current culture, while each Replace
                // below matches ordinally and case-sensitively, so the tests and the replacements
                // do not use the same comparison.
                if (text.IndexOf(StringTable.Get(28174), 0) >= 0)
                {
                    // The first marker alone is not enough: without this second text nothing is
                    // changed, and the else branch is skipped as well.
                    if (text.IndexOf(StringTable.Get(32516), 0) >= 0)
                    {
                        // Removes the second marker before anything else, so every later search in
                        // this list runs on text from which it is already gone.
                        text = text.Replace(StringTable.Get(32516), "");
                        // Each call from here maps one text to another. Every call scans the
                        // output of the calls before it, so a replacement text can be caught by a
                        // later search, and reordering these lines can change the result. Replace
                        // swaps all non-overlapping occurrences, scanning left to right, and
                        // returns the text unchanged when there is none.
                        text = text.Replace(StringTable.Get(32519), StringTable.Get(32528));
                        text = text.Replace(StringTable.Get(32531), StringTable.Get(32540));
                        text = text.Replace(StringTable.Get(32543), StringTable.Get(32552));
                        text = text.Replace(StringTable.Get(32555), StringTable.Get(32564));
                        text = text.Replace(StringTable.Get(32567), StringTable.Get(32576));
                        text = text.Replace(StringTable.Get(32579), StringTable.Get(32588));
                        text = text.Replace(StringTable.Get(32591), StringTable.Get(32600));
                        text = text.Replace(StringTable.Get(32603), StringTable.Get(32612));
                        text = text.Replace(StringTable.Get(32615), StringTable.Get(32624));
                        text = text.Replace(StringTable.Get(32627), StringTable.Get(32636));
                        text = text.Replace(StringTable.Get(32639), StringTable.Get(32648));
                        text = text.Replace(StringTable.Get(32651), StringTable.Get(32660));
                        // An empty replacement deletes every occurrence of the search text instead
                        // of substituting it, which can bring the text on either side together for
                        // later searches.
                        text = text.Replace(StringTable.Get(32663), "");
                        text = text.Replace(StringTable.Get(32672), StringTable.Get(32681));
                        text = text.Replace(StringTable.Get(32684), StringTable.Get(32693));
                        text = text.Replace(StringTable.Get(32696), StringTable.Get(32705));
                        text = text.Replace(StringTable.Get(32708), StringTable.Get(32717));
                        text = text.Replace(StringTable.Get(32720), StringTable.Get(32729));
                        text = text.Replace(StringTable.Get(32732), StringTable.Get(32741));
                        text = text.Replace(StringTable.Get(32744), StringTable.Get(32753));
                        text = text.Replace(StringTable.Get(32756), StringTable.Get(32765));
                        text = text.Replace(StringTable.Get(32768), StringTable.Get(32777));
                        text = text.Replace(StringTable.Get(32780), StringTable.Get(32789));
                        text = text.Replace(StringTable.Get(32792), StringTable.Get(32801));
                        text = text.Replace(StringTable.Get(32804), StringTable.Get(32813));
                        text = text.Replace(StringTable.Get(32816), StringTable.Get(32825));
                        text = text.Replace(StringTable.Get(32828), StringTable.Get(32837));
                        text = text.Replace(StringTable.Get(32840), StringTable.Get(32849));
                        text = text.Replace(StringTable.Get(32852), StringTable.Get(32861));
                        text = text.Replace(StringTable.Get(32864), StringTable.Get(32873));
                        text = text.Replace(StringTable.Get(32876), StringTable.Get(32885));
                        text = text.Replace(StringTable.Get(32888), StringTable.Get(32897));
                        text = text.Replace(StringTable.Get(32900), StringTable.Get(32909));
                        text = text.Replace(StringTable.Get(32912), StringTable.Get(32921));
                        text = text.Replace(StringTable.Get(32924), StringTable.Get(32933));
                        text = text.Replace(StringTable.Get(32936), StringTable.Get(32945));
                        text = text.Replace(StringTable.Get(32948), StringTable.Get(32957));
                        text = text.Replace(StringTable.Get(32960), StringTable.Get(32969));
                        text = text.Replace(StringTable.Get(32972), StringTable.Get(32981));
                        text = text.Replace(StringTable.Get(32984), StringTable.Get(32993));
                        text = text.Replace(StringTable.Get(32996), StringTable.Get(33005));
                        text = text.Replace(StringTable.Get(33008), StringTable.Get(33017));
                        text = text.Replace(StringTable.Get(33020), StringTable.Get(33029));
                        text = text.Replace(StringTable.Get(33032), StringTable.Get(33041));
                        text = text.Replace(StringTable.Get(33044), StringTable.Get(33053));
                        text = text.Replace(StringTable.Get(33056), StringTable.Get(33065));
                        text = text.Replace(StringTable.Get(33068), StringTable.Get(33077));
                        text = text.Replace(StringTable.Get(33080), StringTable.Get(33089));
                        // The replacement entries from here down to the end of the mapping run are
                        // the same entries the second list writes for its own search texts, so
                        // both lists arrive at one shared set of outputs from different input
                        // forms.
                        text = text.Replace(StringTable.Get(33092), StringTable.Get(33101));
                        text = text.Replace(StringTable.Get(33104), StringTable.Get(33113));
                        text = text.Replace(StringTable.Get(33116), StringTable.Get(33125));
                        text = text.Replace(StringTable.Get(33128), StringTable.Get(33137));
                        text = text.Replace(StringTable.Get(33140), StringTable.Get(33149));
                        text = text.Replace(StringTable.Get(33152), StringTable.Get(33161));
                        // Another deletion placed among the mappings; any match of it that an
                        // earlier mapping created is removed as well.
                        text = text.Replace(StringTable.Get(33164), "");
                        text = text.Replace(StringTable.Get(33173), StringTable.Get(33182));
                        text = text.Replace(StringTable.Get(33185), StringTable.Get(33194));
                        text = text.Replace(StringTable.Get(33197), StringTable.Get(33206));
                        text = text.Replace(StringTable.Get(33209), StringTable.Get(33218));
                        text = text.Replace(StringTable.Get(33221), StringTable.Get(33230));
                        text = text.Replace(StringTable.Get(33233), StringTable.Get(33242));
                        text = text.Replace(StringTable.Get(33245), StringTable.Get(33254));
                        text = text.Replace(StringTable.Get(33257), StringTable.Get(33266));
                        text = text.Replace(StringTable.Get(33269), StringTable.Get(33278));
                        text = text.Replace(StringTable.Get(33281), StringTable.Get(33290));
                        text = text.Replace(StringTable.Get(33293), StringTable.Get(33302));
                        text = text.Replace(StringTable.Get(33305), StringTable.Get(33314));
                        text = text.Replace(StringTable.Get(33317), StringTable.Get(33326));
                        text = text.Replace(StringTable.Get(33329), StringTable.Get(33338));
                        text = text.Replace(StringTable.Get(33341), StringTable.Get(33350));
                        text = text.Replace(StringTable.Get(33353), StringTable.Get(33362));
                        text = text.Replace(StringTable.Get(33365), StringTable.Get(33374));
                        text = text.Replace(StringTable.Get(33377), StringTable.Get(33386));
                        text = text.Replace(StringTable.Get(33389), StringTable.Get(33398));
                        text = text.Replace(StringTable.Get(33401), StringTable.Get(33410));
                        text = text.Replace(StringTable.Get(33413), StringTable.Get(33422));
                        text = text.Replace(StringTable.Get(33425), StringTable.Get(33434));
                        text = text.Replace(StringTable.Get(33437), StringTable.Get(33446));
                        text = text.Replace(StringTable.Get(33449), StringTable.Get(33458));
                        text = text.Replace(StringTable.Get(33461), StringTable.Get(33470));
                        text = text.Replace(StringTable.Get(33473), StringTable.Get(33482));
                        text = text.Replace(StringTable.Get(33485), StringTable.Get(33494));
                        text = text.Replace(StringTable.Get(33497), StringTable.Get(33506));
                        text = text.Replace(StringTable.Get(33509), StringTable.Get(33518));
                        text = text.Replace(StringTable.Get(33521), StringTable.Get(33530));
                        text = text.Replace(StringTable.Get(33533), StringTable.Get(33542));
                        text = text.Replace(StringTable.Get(33545), StringTable.Get(33554));
                        text = text.Replace(StringTable.Get(33557), StringTable.Get(33566));
                        text = text.Replace(StringTable.Get(33569), StringTable.Get(33578));
                        text = text.Replace(StringTable.Get(33581), StringTable.Get(33590));
                        text = text.Replace(StringTable.Get(33593), StringTable.Get(33602));
                        text = text.Replace(StringTable.Get(33605), StringTable.Get(33614));
                        text = text.Replace(StringTable.Get(33617), StringTable.Get(33626));
                        text = text.Replace(StringTable.Get(33629), StringTable.Get(33638));
                        text = text.Replace(StringTable.Get(33641), StringTable.Get(33650));
                        // These final deletions run after every mapping above, so an occurrence
                        // produced by any earlier replacement is removed too.
                        text = text.Replace(StringTable.Get(33653), "");
                        // Entry 33672 is deleted here, although the second list writes that same
                        // entry twice and never removes it.
                        text = text.Replace(StringTable.Get(33672), "");
                        // The last step of this list runs after the deletions, so it searches text
                        // from which both deleted entries are already gone.
                        text = text.Replace(StringTable.Get(19585), StringTable.Get(19591));
                    }
                }
                else
                {
                    // Reached only when the first marker is absent. The third marker must then be
                    // present for the second list to run; otherwise text comes back unchanged.
                    // This list runs once and the method then ends, so marker texts that it writes
                    // further down are not tested again in this call.
                    if (text.IndexOf(StringTable.Get(23525), 0) >= 0)
                    {
                        // Writes entry 33672, the text the first list deletes at its end. Here it
                        // stays in the result, and it is written again further down.
                        text = text.Replace(StringTable.Get(33675), StringTable.Get(33672));
                        // From here, most calls map one of this list's search texts onto a
                        // replacement entry that the first list also produces.
                        text = text.Replace(StringTable.Get(33686), StringTable.Get(33101));
                        text = text.Replace(StringTable.Get(33697), StringTable.Get(33113));
                        text = text.Replace(StringTable.Get(33708), StringTable.Get(33125));
                        text = text.Replace(StringTable.Get(33719), StringTable.Get(33137));
                        text = text.Replace(StringTable.Get(33730), StringTable.Get(33149));
                        text = text.Replace(StringTable.Get(33741), StringTable.Get(33161));
                        text = text.Replace(StringTable.Get(33752), StringTable.Get(33182));
                        text = text.Replace(StringTable.Get(33763), StringTable.Get(33194));
                        text = text.Replace(StringTable.Get(33774), StringTable.Get(33206));
                        text = text.Replace(StringTable.Get(33785), StringTable.Get(33218));
                        text = text.Replace(StringTable.Get(33796), StringTable.Get(33230));
                        // Deletes its match outright instead of mapping it onto a shared output,
                        // so the first list's outputs at this point have no counterpart here.
                        text = text.Replace(StringTable.Get(33807), "");
                        text = text.Replace(StringTable.Get(33818), StringTable.Get(33278));
                        text = text.Replace(StringTable.Get(33829), StringTable.Get(33290));
                        text = text.Replace(StringTable.Get(33840), StringTable.Get(33302));
                        text = text.Replace(StringTable.Get(33851), StringTable.Get(33314));
                        text = text.Replace(StringTable.Get(33862), StringTable.Get(33326));
                        text = text.Replace(StringTable.Get(33873), StringTable.Get(33338));
                        text = text.Replace(StringTable.Get(33884), "");
                        text = text.Replace(StringTable.Get(33895), StringTable.Get(33362));
                        text = text.Replace(StringTable.Get(33906), StringTable.Get(33374));
                        text = text.Replace(StringTable.Get(33917), StringTable.Get(33386));
                        text = text.Replace(StringTable.Get(33928), StringTable.Get(33398));
                        text = text.Replace(StringTable.Get(33939), StringTable.Get(33410));
                        text = text.Replace(StringTable.Get(33950), StringTable.Get(33422));
                        text = text.Replace(StringTable.Get(33961), StringTable.Get(33434));
                        text = text.Replace(StringTable.Get(33972), StringTable.Get(33446));
                        text = text.Replace(StringTable.Get(33983), StringTable.Get(33458));
                        // Writes entry 33672 again, although the first list uses a different
                        // output entry at this position.
                        text = text.Replace(StringTable.Get(33994), StringTable.Get(33672));
                        text = text.Replace(StringTable.Get(34005), StringTable.Get(33482));
                        text = text.Replace(StringTable.Get(34016), StringTable.Get(33494));
                        text = text.Replace(StringTable.Get(34027), StringTable.Get(33506));
                        text = text.Replace(StringTable.Get(34038), StringTable.Get(33518));
                        text = text.Replace(StringTable.Get(34049), StringTable.Get(33530));
                        text = text.Replace(StringTable.Get(34060), StringTable.Get(33542));
                        // Another outright deletion inside the mapping run. Text on either side of
                        // a removed match is joined, and the later searches scan that joined text.
                        text = text.Replace(StringTable.Get(34071), "");
                        text = text.Replace(StringTable.Get(34082), StringTable.Get(33566));
                        text = text.Replace(StringTable.Get(34093), StringTable.Get(33578));
                        text = text.Replace(StringTable.Get(34104), StringTable.Get(33590));
                        text = text.Replace(StringTable.Get(34115), StringTable.Get(33602));
                        text = text.Replace(StringTable.Get(34126), StringTable.Get(33614));
                        text = text.Replace(StringTable.Get(34137), StringTable.Get(33650));
                        // Starts a run of deletions. Each removal can join the text around it, so
                        // a later search in the run may match across a spot where something was
                        // removed.
                        text = text.Replace(StringTable.Get(34148), "");
                        text = text.Replace(StringTable.Get(34159), "");
                        text = text.Replace(StringTable.Get(34170), "");
                        text = text.Replace(StringTable.Get(34181), "");
                        text = text.Replace(StringTable.Get(34192), "");
                        text = text.Replace(StringTable.Get(34203), "");
                        text = text.Replace(StringTable.Get(34214), "");
                        // Writes entry 32636, an output the first list also produces, in the
                        // middle of the deletion run.
                        text = text.Replace(StringTable.Get(34225), StringTable.Get(32636));
                        text = text.Replace(StringTable.Get(34236), "");
                        text = text.Replace(StringTable.Get(34247), "");
                        // Maps onto entry 19588, which no call in either list searches for, so
                        // that output stays in the result.
                        text = text.Replace(StringTable.Get(34258), StringTable.Get(19588));
                        text = text.Replace(StringTable.Get(34269), "");
                        text = text.Replace(StringTable.Get(34280), "");
                        text = text.Replace(StringTable.Get(34291), "");
                        text = text.Replace(StringTable.Get(34302), "");
                        text = text.Replace(StringTable.Get(34313), "");
                        text = text.Replace(StringTable.Get(34324), "");
                        text = text.Replace(StringTable.Get(34335), "");
                        text = text.Replace(StringTable.Get(34346), "");
                        text = text.Replace(StringTable.Get(34357), "");
                        // Writes entry 32825, another output shared with the first list, between
                        // deletions.
                        text = text.Replace(StringTable.Get(34368), StringTable.Get(32825));
                        text = text.Replace(StringTable.Get(34379), "");
                        text = text.Replace(StringTable.Get(34390), "");
                        text = text.Replace(StringTable.Get(34401), "");
                        // From here to the end, replacements write entries that appear elsewhere
                        // in this file as search texts or markers. The result of this list can
                        // therefore hold texts that the tests above look for.
                        text = text.Replace(StringTable.Get(34412), StringTable.Get(34423));
                        text = text.Replace(StringTable.Get(34426), StringTable.Get(2928));
                        text = text.Replace(StringTable.Get(34437), StringTable.Get(34448));
                        text = text.Replace(StringTable.Get(34451), StringTable.Get(34462));
                        // Produces entry 19585, which the first list searches for in its last
                        // call. In this list nothing later searches for it, so it stays.
                        text = text.Replace(StringTable.Get(34465), StringTable.Get(19585));
                        text = text.Replace(StringTable.Get(34476), StringTable.Get(34487));
                        text = text.Replace(StringTable.Get(34492), StringTable.Get(34503));
                        text = text.Replace(StringTable.Get(34506), StringTable.Get(23313));
                        text = text.Replace(StringTable.Get(34517), StringTable.Get(34528));
                        text = text.Replace(StringTable.Get(34531), StringTable.Get(34542));
                        text = text.Replace(StringTable.Get(34545), StringTable.Get(34556));
                        // Writes the third marker's own text. The test that chose this branch ran
                        // before this call, so the marker appearing now triggers nothing more in
                        // this call.
                        text = text.Replace(StringTable.Get(34559), StringTable.Get(23525));
                        text = text.Replace(StringTable.Get(34570), StringTable.Get(25881));
                        text = text.Replace(StringTable.Get(34581), StringTable.Get(23319));
                        text = text.Replace(StringTable.Get(34592), StringTable.Get(23625));
                        // Writes the second marker's text, which the first list removes as its
                        // very first step. This branch is the else of the first test, so that
                        // removal does not happen here.
                        text = text.Replace(StringTable.Get(34603), StringTable.Get(32516));
                        text = text.Replace(StringTable.Get(34614), StringTable.Get(23472));
                        text = text.Replace(StringTable.Get(34625), StringTable.Get(34636));
                        text = text.Replace(StringTable.Get(34639), StringTable.Get(34650));
                        text = text.Replace(StringTable.Get(34653), StringTable.Get(34664));
                        // The final deletion. After it the method leaves both branches and
                        // returns, with the ref argument holding the rewritten text.
                        text = text.Replace(StringTable.Get(34667), "");
                    }
                }
            }
            catch
            {
            }
        }
    }
}
