/*
 * Relabels the two groups of sixteen checkboxes on this control so that they show one block of 32
 * consecutive numbers, chosen by the string held in deviceIdentificator. Each of the sixteen
 * recognised values "0" to "15" selects block n. The zone checkboxes then show 32n+1 to 32n+16 and
 * the message checkboxes show 32n+17 to 32n+32, so the blocks together cover 1 to 512 with no gap
 * or overlap. Both group box headers come from string resources whose keys name those same two
 * ranges, so the resource lookup must find a string for each of the 32 keys used. Only captions
 * change here, and the method reads deviceIdentificator at the moment of the call, so it must be
 * called again after that field changes for the labels to follow.
 */
using NordaTo.Quadaren.MasterSwitch.Databases;
using System.Windows;
using System.Windows.Controls;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    /// <summary>
    /// Interaction logic for UCDeviceGM_320_T.xaml
    /// </summary>
    public partial class UCDeviceGM_320_T : UserControl
    {
        /// <summary>
        /// Takes no arguments and returns nothing; the result depends only on the field
        /// deviceIdentificator and on the named group boxes and checkboxes, each of which is
        /// dereferenced directly. Those control fields must therefore already refer to created
        /// controls when this runs, or the first assignment throws NullReferenceException. Checked
        /// states are never read or written here, so any code that turns a checkbox back into a
        /// number must use the same block arithmetic as these captions.
        /// </summary>
        void AdaptGroupBoxesHeaders()
        {
            // Matching is exact and ordinal on the whole string, not numeric, so "3" selects block
            // 3 while "03", " 3", "3 " or null match no case. There is no default branch, so an
            // unmatched value, including "16" or higher, leaves every header and caption as it was
            // before the call. That may be the initial markup text or the labels of an earlier
            // block.
            switch (deviceIdentificator)
            {
                // Block 0 is the first 32 numbers: zones 1 to 16 and messages 17 to 32. Every
                // later case adds 32 to each label of the one before it, so case n starts its zone
                // captions at 32 × n + 1 and ends its message captions at 32 × (n + 1).
                case "0":
                    // FindResource searches this control's resources, then its ancestors'
                    // resources, then the application resources, and throws
                    // ResourceReferenceKeyNotFoundException if the key is not found. The cast
                    // throws InvalidCastException if the resource exists but is not a string.
                    // Either failure ends the method at that point, so the header and the captions
                    // assigned after it keep their earlier values.
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones1to16");
                    // The messages group box takes the key for the second half of the block, 17 to
                    // 32, which matches the captions given to checkBoxMessage1 through
                    // checkBoxMessage16 below.
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones17to32");
                    // Each caption is a plain string assigned to Content and shown as given. The
                    // zone checkboxes receive the first sixteen numbers of the block in ascending
                    // order, with checkBoxZone1 getting the lowest, so zone checkbox k shows 32n +
                    // k.
                    checkBoxZone1.Content = "1";
                    checkBoxZone2.Content = "2";
                    checkBoxZone3.Content = "3";
                    checkBoxZone4.Content = "4";
                    checkBoxZone5.Content = "5";
                    checkBoxZone6.Content = "6";
                    checkBoxZone7.Content = "7";
                    checkBoxZone8.Content = "8";
                    checkBoxZone9.Content = "9";
                    checkBoxZone10.Content = "10";
                    checkBoxZone11.Content = "11";
                    checkBoxZone12.Content = "12";
                    checkBoxZone13.Content = "13";
                    checkBoxZone14.Content = "14";
                    checkBoxZone15.Content = "15";
                    checkBoxZone16.Content = "16";
                    // checkBoxMessage1 continues straight after checkBoxZone16 rather than
                    // restarting at 1, so here it shows 17. In general, message checkbox k shows
                    // 32n + 16 + k; for k = 16 in block 0 that is 32.
                    checkBoxMessage1.Content = "17";
                    checkBoxMessage2.Content = "18";
                    checkBoxMessage3.Content = "19";
                    checkBoxMessage4.Content = "20";
                    checkBoxMessage5.Content = "21";
                    checkBoxMessage6.Content = "22";
                    checkBoxMessage7.Content = "23";
                    checkBoxMessage8.Content = "24";
                    checkBoxMessage9.Content = "25";
                    checkBoxMessage10.Content = "26";
                    checkBoxMessage11.Content = "27";
                    checkBoxMessage12.Content = "28";
                    checkBoxMessage13.Content = "29";
                    checkBoxMessage14.Content = "30";
                    checkBoxMessage15.Content = "31";
                    checkBoxMessage16.Content = "32";
                    // C# does not let a non-empty case fall into the next one. Each break ends the
                    // switch, so the captions written for this block remain the final state of the
                    // call.
                    break;

                // Block 1 starts at 32 × 1 = 32, so zones show 33 to 48 and messages 49 to 64.
                case "1":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones33to48");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones49to64");
                    // For example, checkBoxZone5 gets 32 + 5 = 37, and the zone row runs up to 48
                    // at checkBoxZone16.
                    checkBoxZone1.Content = "33";
                    checkBoxZone2.Content = "34";
                    checkBoxZone3.Content = "35";
                    checkBoxZone4.Content = "36";
                    checkBoxZone5.Content = "37";
                    checkBoxZone6.Content = "38";
                    checkBoxZone7.Content = "39";
                    checkBoxZone8.Content = "40";
                    checkBoxZone9.Content = "41";
                    checkBoxZone10.Content = "42";
                    checkBoxZone11.Content = "43";
                    checkBoxZone12.Content = "44";
                    checkBoxZone13.Content = "45";
                    checkBoxZone14.Content = "46";
                    checkBoxZone15.Content = "47";
                    checkBoxZone16.Content = "48";
                    // Message captions in block 1 begin at 32 + 16 + 1 = 49 and end at 64 on
                    // checkBoxMessage16, directly below block 2's first zone number, 65.
                    checkBoxMessage1.Content = "49";
                    checkBoxMessage2.Content = "50";
                    checkBoxMessage3.Content = "51";
                    checkBoxMessage4.Content = "52";
                    checkBoxMessage5.Content = "53";
                    checkBoxMessage6.Content = "54";
                    checkBoxMessage7.Content = "55";
                    checkBoxMessage8.Content = "56";
                    checkBoxMessage9.Content = "57";
                    checkBoxMessage10.Content = "58";
                    checkBoxMessage11.Content = "59";
                    checkBoxMessage12.Content = "60";
                    checkBoxMessage13.Content = "61";
                    checkBoxMessage14.Content = "62";
                    checkBoxMessage15.Content = "63";
                    checkBoxMessage16.Content = "64";
                    break;

                // Block 2 starts at 32 × 2 = 64, so zones show 65 to 80 and messages 81 to 96.
                case "2":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones65to80");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones81to96");
                    checkBoxZone1.Content = "65";
                    checkBoxZone2.Content = "66";
                    checkBoxZone3.Content = "67";
                    checkBoxZone4.Content = "68";
                    checkBoxZone5.Content = "69";
                    checkBoxZone6.Content = "70";
                    checkBoxZone7.Content = "71";
                    checkBoxZone8.Content = "72";
                    checkBoxZone9.Content = "73";
                    checkBoxZone10.Content = "74";
                    checkBoxZone11.Content = "75";
                    checkBoxZone12.Content = "76";
                    checkBoxZone13.Content = "77";
                    checkBoxZone14.Content = "78";
                    checkBoxZone15.Content = "79";
                    checkBoxZone16.Content = "80";
                    // Traced example: checkBoxMessage10 gets 64 + 16 + 10 = 90. The whole message
                    // row in this block is 81 to 96.
                    checkBoxMessage1.Content = "81";
                    checkBoxMessage2.Content = "82";
                    checkBoxMessage3.Content = "83";
                    checkBoxMessage4.Content = "84";
                    checkBoxMessage5.Content = "85";
                    checkBoxMessage6.Content = "86";
                    checkBoxMessage7.Content = "87";
                    checkBoxMessage8.Content = "88";
                    checkBoxMessage9.Content = "89";
                    checkBoxMessage10.Content = "90";
                    checkBoxMessage11.Content = "91";
                    checkBoxMessage12.Content = "92";
                    checkBoxMessage13.Content = "93";
                    checkBoxMessage14.Content = "94";
                    checkBoxMessage15.Content = "95";
                    checkBoxMessage16.Content = "96";
                    break;

                // Block 3 starts at 32 × 3 = 96, so zones show 97 to 112 and messages 113 to 128.
                // This is the first block whose captions reach three characters: checkBoxZone4
                // gets 96 + 4 = 100.
                case "3":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones97to112");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones113to128");
                    checkBoxZone1.Content = "97";
                    checkBoxZone2.Content = "98";
                    checkBoxZone3.Content = "99";
                    checkBoxZone4.Content = "100";
                    checkBoxZone5.Content = "101";
                    checkBoxZone6.Content = "102";
                    checkBoxZone7.Content = "103";
                    checkBoxZone8.Content = "104";
                    checkBoxZone9.Content = "105";
                    checkBoxZone10.Content = "106";
                    checkBoxZone11.Content = "107";
                    checkBoxZone12.Content = "108";
                    checkBoxZone13.Content = "109";
                    checkBoxZone14.Content = "110";
                    checkBoxZone15.Content = "111";
                    checkBoxZone16.Content = "112";
                    // Message captions here are 96 + 16 + k; checkBoxMessage16 gets 128, which is
                    // four full blocks of 32.
                    checkBoxMessage1.Content = "113";
                    checkBoxMessage2.Content = "114";
                    checkBoxMessage3.Content = "115";
                    checkBoxMessage4.Content = "116";
                    checkBoxMessage5.Content = "117";
                    checkBoxMessage6.Content = "118";
                    checkBoxMessage7.Content = "119";
                    checkBoxMessage8.Content = "120";
                    checkBoxMessage9.Content = "121";
                    checkBoxMessage10.Content = "122";
                    checkBoxMessage11.Content = "123";
                    checkBoxMessage12.Content = "124";
                    checkBoxMessage13.Content = "125";
                    checkBoxMessage14.Content = "126";
                    checkBoxMessage15.Content = "127";
                    checkBoxMessage16.Content = "128";
                    break;

                // Block 4 starts at 32 × 4 = 128, so zones show 129 to 144 and messages 145 to
                // 160.
                case "4":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones129to144");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones145to160");
                    checkBoxZone1.Content = "129";
                    checkBoxZone2.Content = "130";
                    checkBoxZone3.Content = "131";
                    checkBoxZone4.Content = "132";
                    checkBoxZone5.Content = "133";
                    checkBoxZone6.Content = "134";
                    checkBoxZone7.Content = "135";
                    checkBoxZone8.Content = "136";
                    checkBoxZone9.Content = "137";
                    checkBoxZone10.Content = "138";
                    checkBoxZone11.Content = "139";
                    checkBoxZone12.Content = "140";
                    checkBoxZone13.Content = "141";
                    checkBoxZone14.Content = "142";
                    checkBoxZone15.Content = "143";
                    // checkBoxZone16 gets 128 + 16 = 144, matching the upper bound in the zones
                    // header key chosen above.
                    checkBoxZone16.Content = "144";
                    checkBoxMessage1.Content = "145";
                    checkBoxMessage2.Content = "146";
                    checkBoxMessage3.Content = "147";
                    checkBoxMessage4.Content = "148";
                    checkBoxMessage5.Content = "149";
                    checkBoxMessage6.Content = "150";
                    checkBoxMessage7.Content = "151";
                    checkBoxMessage8.Content = "152";
                    checkBoxMessage9.Content = "153";
                    checkBoxMessage10.Content = "154";
                    checkBoxMessage11.Content = "155";
                    checkBoxMessage12.Content = "156";
                    checkBoxMessage13.Content = "157";
                    checkBoxMessage14.Content = "158";
                    checkBoxMessage15.Content = "159";
                    checkBoxMessage16.Content = "160";
                    break;

                // Block 5 starts at 32 × 5 = 160, so zones show 161 to 176 and messages 177 to
                // 192.
                case "5":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones161to176");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones177to192");
                    checkBoxZone1.Content = "161";
                    checkBoxZone2.Content = "162";
                    checkBoxZone3.Content = "163";
                    checkBoxZone4.Content = "164";
                    checkBoxZone5.Content = "165";
                    checkBoxZone6.Content = "166";
                    checkBoxZone7.Content = "167";
                    checkBoxZone8.Content = "168";
                    checkBoxZone9.Content = "169";
                    checkBoxZone10.Content = "170";
                    checkBoxZone11.Content = "171";
                    checkBoxZone12.Content = "172";
                    checkBoxZone13.Content = "173";
                    checkBoxZone14.Content = "174";
                    checkBoxZone15.Content = "175";
                    checkBoxZone16.Content = "176";
                    checkBoxMessage1.Content = "177";
                    checkBoxMessage2.Content = "178";
                    checkBoxMessage3.Content = "179";
                    checkBoxMessage4.Content = "180";
                    checkBoxMessage5.Content = "181";
                    checkBoxMessage6.Content = "182";
                    checkBoxMessage7.Content = "183";
                    // Traced example: checkBoxMessage8 gets 160 + 16 + 8 = 184.
                    checkBoxMessage8.Content = "184";
                    checkBoxMessage9.Content = "185";
                    checkBoxMessage10.Content = "186";
                    checkBoxMessage11.Content = "187";
                    checkBoxMessage12.Content = "188";
                    checkBoxMessage13.Content = "189";
                    checkBoxMessage14.Content = "190";
                    checkBoxMessage15.Content = "191";
                    checkBoxMessage16.Content = "192";
                    break;

                // Block 6 starts at 32 × 6 = 192, so zones show 193 to 208 and messages 209 to
                // 224.
                case "6":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones193to208");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones209to224");
                    checkBoxZone1.Content = "193";
                    checkBoxZone2.Content = "194";
                    checkBoxZone3.Content = "195";
                    checkBoxZone4.Content = "196";
                    checkBoxZone5.Content = "197";
                    checkBoxZone6.Content = "198";
                    checkBoxZone7.Content = "199";
                    // checkBoxZone8 gets 192 + 8 = 200, the midpoint of the zone row in this
                    // block.
                    checkBoxZone8.Content = "200";
                    checkBoxZone9.Content = "201";
                    checkBoxZone10.Content = "202";
                    checkBoxZone11.Content = "203";
                    checkBoxZone12.Content = "204";
                    checkBoxZone13.Content = "205";
                    checkBoxZone14.Content = "206";
                    checkBoxZone15.Content = "207";
                    checkBoxZone16.Content = "208";
                    checkBoxMessage1.Content = "209";
                    checkBoxMessage2.Content = "210";
                    checkBoxMessage3.Content = "211";
                    checkBoxMessage4.Content = "212";
                    checkBoxMessage5.Content = "213";
                    checkBoxMessage6.Content = "214";
                    checkBoxMessage7.Content = "215";
                    checkBoxMessage8.Content = "216";
                    checkBoxMessage9.Content = "217";
                    checkBoxMessage10.Content = "218";
                    checkBoxMessage11.Content = "219";
                    checkBoxMessage12.Content = "220";
                    checkBoxMessage13.Content = "221";
                    checkBoxMessage14.Content = "222";
                    checkBoxMessage15.Content = "223";
                    checkBoxMessage16.Content = "224";
                    break;

                // Block 7 starts at 32 × 7 = 224, so zones show 225 to 240 and messages 241 to
                // 256.
                case "7":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones225to240");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones241to256");
                    checkBoxZone1.Content = "225";
                    checkBoxZone2.Content = "226";
                    checkBoxZone3.Content = "227";
                    checkBoxZone4.Content = "228";
                    checkBoxZone5.Content = "229";
                    checkBoxZone6.Content = "230";
                    checkBoxZone7.Content = "231";
                    checkBoxZone8.Content = "232";
                    checkBoxZone9.Content = "233";
                    checkBoxZone10.Content = "234";
                    checkBoxZone11.Content = "235";
                    checkBoxZone12.Content = "236";
                    checkBoxZone13.Content = "237";
                    checkBoxZone14.Content = "238";
                    checkBoxZone15.Content = "239";
                    checkBoxZone16.Content = "240";
                    checkBoxMessage1.Content = "241";
                    checkBoxMessage2.Content = "242";
                    checkBoxMessage3.Content = "243";
                    checkBoxMessage4.Content = "244";
                    checkBoxMessage5.Content = "245";
                    checkBoxMessage6.Content = "246";
                    checkBoxMessage7.Content = "247";
                    checkBoxMessage8.Content = "248";
                    checkBoxMessage9.Content = "249";
                    checkBoxMessage10.Content = "250";
                    checkBoxMessage11.Content = "251";
                    checkBoxMessage12.Content = "252";
                    checkBoxMessage13.Content = "253";
                    checkBoxMessage14.Content = "254";
                    checkBoxMessage15.Content = "255";
                    // 256 = 32 × 8 completes the first eight blocks. The next block therefore
                    // starts its zone captions at 257.
                    checkBoxMessage16.Content = "256";
                    break;

                // Block 8 starts at 32 × 8 = 256, so zones show 257 to 272 and messages 273 to
                // 288.
                case "8":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones257to272");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones273to288");
                    // checkBoxZone1 always gets the block's lowest number, 32n + 1; here that is
                    // 257.
                    checkBoxZone1.Content = "257";
                    checkBoxZone2.Content = "258";
                    checkBoxZone3.Content = "259";
                    checkBoxZone4.Content = "260";
                    checkBoxZone5.Content = "261";
                    checkBoxZone6.Content = "262";
                    checkBoxZone7.Content = "263";
                    checkBoxZone8.Content = "264";
                    checkBoxZone9.Content = "265";
                    checkBoxZone10.Content = "266";
                    checkBoxZone11.Content = "267";
                    checkBoxZone12.Content = "268";
                    checkBoxZone13.Content = "269";
                    checkBoxZone14.Content = "270";
                    checkBoxZone15.Content = "271";
                    checkBoxZone16.Content = "272";
                    checkBoxMessage1.Content = "273";
                    checkBoxMessage2.Content = "274";
                    checkBoxMessage3.Content = "275";
                    checkBoxMessage4.Content = "276";
                    checkBoxMessage5.Content = "277";
                    checkBoxMessage6.Content = "278";
                    checkBoxMessage7.Content = "279";
                    checkBoxMessage8.Content = "280";
                    checkBoxMessage9.Content = "281";
                    checkBoxMessage10.Content = "282";
                    checkBoxMessage11.Content = "283";
                    checkBoxMessage12.Content = "284";
                    checkBoxMessage13.Content = "285";
                    checkBoxMessage14.Content = "286";
                    checkBoxMessage15.Content = "287";
                    checkBoxMessage16.Content = "288";
                    break;

                // Block 9 starts at 32 × 9 = 288, so zones show 289 to 304 and messages 305 to
                // 320. This is the last single-character selector; the remaining selectors are two
                // characters and are still matched as whole strings.
                case "9":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones289to304");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones305to320");
                    checkBoxZone1.Content = "289";
                    checkBoxZone2.Content = "290";
                    checkBoxZone3.Content = "291";
                    checkBoxZone4.Content = "292";
                    checkBoxZone5.Content = "293";
                    checkBoxZone6.Content = "294";
                    checkBoxZone7.Content = "295";
                    checkBoxZone8.Content = "296";
                    checkBoxZone9.Content = "297";
                    checkBoxZone10.Content = "298";
                    checkBoxZone11.Content = "299";
                    checkBoxZone12.Content = "300";
                    checkBoxZone13.Content = "301";
                    checkBoxZone14.Content = "302";
                    checkBoxZone15.Content = "303";
                    checkBoxZone16.Content = "304";
                    checkBoxMessage1.Content = "305";
                    checkBoxMessage2.Content = "306";
                    checkBoxMessage3.Content = "307";
                    checkBoxMessage4.Content = "308";
                    checkBoxMessage5.Content = "309";
                    checkBoxMessage6.Content = "310";
                    checkBoxMessage7.Content = "311";
                    checkBoxMessage8.Content = "312";
                    checkBoxMessage9.Content = "313";
                    checkBoxMessage10.Content = "314";
                    checkBoxMessage11.Content = "315";
                    // Traced example: checkBoxMessage12 gets 288 + 16 + 12 = 316.
                    checkBoxMessage12.Content = "316";
                    checkBoxMessage13.Content = "317";
                    checkBoxMessage14.Content = "318";
                    checkBoxMessage15.Content = "319";
                    checkBoxMessage16.Content = "320";
                    break;

                // Block 10 starts at 32 × 10 = 320, so zones show 321 to 336 and messages 337 to
                // 352. The selector "10" is a distinct whole string, not "1" followed by more
                // text, so it never selects block 1.
                case "10":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones321to336");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones337to352");
                    checkBoxZone1.Content = "321";
                    checkBoxZone2.Content = "322";
                    checkBoxZone3.Content = "323";
                    checkBoxZone4.Content = "324";
                    checkBoxZone5.Content = "325";
                    checkBoxZone6.Content = "326";
                    checkBoxZone7.Content = "327";
                    checkBoxZone8.Content = "328";
                    checkBoxZone9.Content = "329";
                    checkBoxZone10.Content = "330";
                    // checkBoxZone11 gets 320 + 11 = 331.
                    checkBoxZone11.Content = "331";
                    checkBoxZone12.Content = "332";
                    checkBoxZone13.Content = "333";
                    checkBoxZone14.Content = "334";
                    checkBoxZone15.Content = "335";
                    checkBoxZone16.Content = "336";
                    checkBoxMessage1.Content = "337";
                    checkBoxMessage2.Content = "338";
                    checkBoxMessage3.Content = "339";
                    checkBoxMessage4.Content = "340";
                    checkBoxMessage5.Content = "341";
                    checkBoxMessage6.Content = "342";
                    checkBoxMessage7.Content = "343";
                    checkBoxMessage8.Content = "344";
                    checkBoxMessage9.Content = "345";
                    checkBoxMessage10.Content = "346";
                    checkBoxMessage11.Content = "347";
                    checkBoxMessage12.Content = "348";
                    checkBoxMessage13.Content = "349";
                    checkBoxMessage14.Content = "350";
                    checkBoxMessage15.Content = "351";
                    checkBoxMessage16.Content = "352";
                    break;

                // Block 11 starts at 32 × 11 = 352, so zones show 353 to 368 and messages 369 to
                // 384.
                case "11":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones353to368");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones369to384");
                    checkBoxZone1.Content = "353";
                    checkBoxZone2.Content = "354";
                    checkBoxZone3.Content = "355";
                    checkBoxZone4.Content = "356";
                    checkBoxZone5.Content = "357";
                    checkBoxZone6.Content = "358";
                    checkBoxZone7.Content = "359";
                    checkBoxZone8.Content = "360";
                    checkBoxZone9.Content = "361";
                    checkBoxZone10.Content = "362";
                    checkBoxZone11.Content = "363";
                    checkBoxZone12.Content = "364";
                    checkBoxZone13.Content = "365";
                    checkBoxZone14.Content = "366";
                    checkBoxZone15.Content = "367";
                    checkBoxZone16.Content = "368";
                    checkBoxMessage1.Content = "369";
                    checkBoxMessage2.Content = "370";
                    checkBoxMessage3.Content = "371";
                    checkBoxMessage4.Content = "372";
                    // Traced example: checkBoxMessage5 gets 352 + 16 + 5 = 373.
                    checkBoxMessage5.Content = "373";
                    checkBoxMessage6.Content = "374";
                    checkBoxMessage7.Content = "375";
                    checkBoxMessage8.Content = "376";
                    checkBoxMessage9.Content = "377";
                    checkBoxMessage10.Content = "378";
                    checkBoxMessage11.Content = "379";
                    checkBoxMessage12.Content = "380";
                    checkBoxMessage13.Content = "381";
                    checkBoxMessage14.Content = "382";
                    checkBoxMessage15.Content = "383";
                    checkBoxMessage16.Content = "384";
                    break;

                // Block 12 starts at 32 × 12 = 384, so zones show 385 to 400 and messages 401 to
                // 416.
                case "12":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones385to400");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones401to416");
                    checkBoxZone1.Content = "385";
                    checkBoxZone2.Content = "386";
                    checkBoxZone3.Content = "387";
                    checkBoxZone4.Content = "388";
                    checkBoxZone5.Content = "389";
                    checkBoxZone6.Content = "390";
                    checkBoxZone7.Content = "391";
                    checkBoxZone8.Content = "392";
                    checkBoxZone9.Content = "393";
                    checkBoxZone10.Content = "394";
                    checkBoxZone11.Content = "395";
                    checkBoxZone12.Content = "396";
                    checkBoxZone13.Content = "397";
                    checkBoxZone14.Content = "398";
                    checkBoxZone15.Content = "399";
                    // checkBoxZone16 gets 384 + 16 = 400, the upper bound in this block's zones
                    // header key.
                    checkBoxZone16.Content = "400";
                    checkBoxMessage1.Content = "401";
                    checkBoxMessage2.Content = "402";
                    checkBoxMessage3.Content = "403";
                    checkBoxMessage4.Content = "404";
                    checkBoxMessage5.Content = "405";
                    checkBoxMessage6.Content = "406";
                    checkBoxMessage7.Content = "407";
                    checkBoxMessage8.Content = "408";
                    checkBoxMessage9.Content = "409";
                    checkBoxMessage10.Content = "410";
                    checkBoxMessage11.Content = "411";
                    checkBoxMessage12.Content = "412";
                    checkBoxMessage13.Content = "413";
                    checkBoxMessage14.Content = "414";
                    checkBoxMessage15.Content = "415";
                    checkBoxMessage16.Content = "416";
                    break;

                // Block 13 starts at 32 × 13 = 416, so zones show 417 to 432 and messages 433 to
                // 448.
                case "13":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones417to432");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones433to448");
                    checkBoxZone1.Content = "417";
                    checkBoxZone2.Content = "418";
                    checkBoxZone3.Content = "419";
                    checkBoxZone4.Content = "420";
                    checkBoxZone5.Content = "421";
                    checkBoxZone6.Content = "422";
                    checkBoxZone7.Content = "423";
                    checkBoxZone8.Content = "424";
                    checkBoxZone9.Content = "425";
                    checkBoxZone10.Content = "426";
                    checkBoxZone11.Content = "427";
                    checkBoxZone12.Content = "428";
                    checkBoxZone13.Content = "429";
                    checkBoxZone14.Content = "430";
                    checkBoxZone15.Content = "431";
                    checkBoxZone16.Content = "432";
                    // checkBoxMessage1 gets 416 + 17 = 433, one past the last zone caption of this
                    // block.
                    checkBoxMessage1.Content = "433";
                    checkBoxMessage2.Content = "434";
                    checkBoxMessage3.Content = "435";
                    checkBoxMessage4.Content = "436";
                    checkBoxMessage5.Content = "437";
                    checkBoxMessage6.Content = "438";
                    checkBoxMessage7.Content = "439";
                    checkBoxMessage8.Content = "440";
                    checkBoxMessage9.Content = "441";
                    checkBoxMessage10.Content = "442";
                    checkBoxMessage11.Content = "443";
                    checkBoxMessage12.Content = "444";
                    checkBoxMessage13.Content = "445";
                    checkBoxMessage14.Content = "446";
                    checkBoxMessage15.Content = "447";
                    checkBoxMessage16.Content = "448";
                    break;

                // Block 14 starts at 32 × 14 = 448, so zones show 449 to 464 and messages 465 to
                // 480.
                case "14":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones449to464");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones465to480");
                    checkBoxZone1.Content = "449";
                    checkBoxZone2.Content = "450";
                    checkBoxZone3.Content = "451";
                    checkBoxZone4.Content = "452";
                    checkBoxZone5.Content = "453";
                    checkBoxZone6.Content = "454";
                    // Traced example: checkBoxZone7 gets 448 + 7 = 455.
                    checkBoxZone7.Content = "455";
                    checkBoxZone8.Content = "456";
                    checkBoxZone9.Content = "457";
                    checkBoxZone10.Content = "458";
                    checkBoxZone11.Content = "459";
                    checkBoxZone12.Content = "460";
                    checkBoxZone13.Content = "461";
                    checkBoxZone14.Content = "462";
                    checkBoxZone15.Content = "463";
                    checkBoxZone16.Content = "464";
                    checkBoxMessage1.Content = "465";
                    checkBoxMessage2.Content = "466";
                    checkBoxMessage3.Content = "467";
                    checkBoxMessage4.Content = "468";
                    checkBoxMessage5.Content = "469";
                    checkBoxMessage6.Content = "470";
                    checkBoxMessage7.Content = "471";
                    checkBoxMessage8.Content = "472";
                    checkBoxMessage9.Content = "473";
                    checkBoxMessage10.Content = "474";
                    checkBoxMessage11.Content = "475";
                    checkBoxMessage12.Content = "476";
                    checkBoxMessage13.Content = "477";
                    checkBoxMessage14.Content = "478";
                    checkBoxMessage15.Content = "479";
                    checkBoxMessage16.Content = "480"; 
                    break;

                // Block 15, the highest selector handled, starts at 32 × 15 = 480, so zones show
                // 481 to 496 and messages 497 to 512.
                case "15":
                    groupBoxZones.Header = (string)this.FindResource("Subprogram_zones481to496");
                    groupBoxMessages.Header = (string)this.FindResource("Subprogram_zones497to512");
                    checkBoxZone1.Content = "481";
                    checkBoxZone2.Content = "482";
                    checkBoxZone3.Content = "483";
                    checkBoxZone4.Content = "484";
                    checkBoxZone5.Content = "485";
                    checkBoxZone6.Content = "486";
                    checkBoxZone7.Content = "487";
                    checkBoxZone8.Content = "488";
                    checkBoxZone9.Content = "489";
                    checkBoxZone10.Content = "490";
                    checkBoxZone11.Content = "491";
                    checkBoxZone12.Content = "492";
                    checkBoxZone13.Content = "493";
                    checkBoxZone14.Content = "494";
                    checkBoxZone15.Content = "495";
                    checkBoxZone16.Content = "496";
                    checkBoxMessage1.Content = "497";
                    checkBoxMessage2.Content = "498";
                    checkBoxMessage3.Content = "499";
                    checkBoxMessage4.Content = "500";
                    checkBoxMessage5.Content = "501";
                    checkBoxMessage6.Content = "502";
                    checkBoxMessage7.Content = "503";
                    checkBoxMessage8.Content = "504";
                    checkBoxMessage9.Content = "505";
                    checkBoxMessage10.Content = "506";
                    checkBoxMessage11.Content = "507";
                    checkBoxMessage12.Content = "508";
                    checkBoxMessage13.Content = "509";
                    checkBoxMessage14.Content = "510";
                    checkBoxMessage15.Content = "511";
                    // 512 = 32 × 16 is the largest caption this method ever assigns, because no
                    // case beyond "15" exists.
                    checkBoxMessage16.Content = "512"; 
                    break;
            }
        }
    }
}
