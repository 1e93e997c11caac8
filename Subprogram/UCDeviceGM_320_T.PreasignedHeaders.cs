#pragma warning disable 1591

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    using System.Windows.Controls;

    public partial class UCDeviceGM_320_T : UserControl
    {
        /// <summary>
        /// The grid's Columns collection must hold at least 62 columns, because 61 is the highest
        /// index written. A shorter collection throws ArgumentOutOfRangeException at the first
        /// index past its end, and every assignment made before that point has already taken
        /// effect. Columns 0 to 2, 4 and 13 to 28 are never written, so they keep whatever headers
        /// they had before the call. Nothing is returned: the result is the set of Header values
        /// left on the columns. FindResource searches from this control up through its ancestors to
        /// the application resources, so the keys must be defined somewhere on that path when this
        /// runs.
        /// </summary>
        private void RewritePreasignedHeaders()
        {
            // FindResource throws ResourceNotFoundException when the key is not found anywhere,
            // and at this first lookup that stops the method before any header has changed. The
            // as-cast gives null rather than throwing when the resource exists but is not a
            // string, which leaves this column with a null header.
            dataGridSubprogramData.Columns[3].Header = FindResource("Subprogram_upperHour") as string;
            // Column 5 gets the seconds text while column 4, between the hour and second columns,
            // is skipped and keeps its existing header. The indexes are fixed numbers, not looked
            // up by column name, so reordering the grid's columns means changing every index in
            // this method as well.
            dataGridSubprogramData.Columns[5].Header = FindResource("Subprogram_upperSecond") as string;
            // Columns 6 to 12 are the seven weekdays in order from Monday to Sunday, one index per
            // day: Monday is 6, so Sunday lands at 6 + 6 = 12. Each lookup is independent, so a
            // non-string resource for one day clears only that day's header.
            dataGridSubprogramData.Columns[6].Header = FindResource("Subprogram_upperMonday") as string;
            dataGridSubprogramData.Columns[7].Header = FindResource("Subprogram_upperTuesday") as string;
            dataGridSubprogramData.Columns[8].Header = FindResource("Subprogram_upperWednesday") as string;
            dataGridSubprogramData.Columns[9].Header = FindResource("Subprogram_upperThursday") as string;
            dataGridSubprogramData.Columns[10].Header = FindResource("Subprogram_upperFriday") as string;
            dataGridSubprogramData.Columns[11].Header = FindResource("Subprogram_upperSaturday") as string;
            // Sunday at index 12 is the last localized weekday column. Indexes 13 to 28, which lie
            // between it and the first block column, are not written by this method.
            dataGridSubprogramData.Columns[12].Header = FindResource("Subprogram_upperSunday") as string;

            // Index 61 is the highest index written, so it sets the minimum grid width of 62
            // columns. If the grid is narrower, the exception is raised here, after columns 3 to
            // 12 already carry their new texts and before the switch touches columns 29 to 60.
            // This assignment comes before the switch, so it runs even when deviceIdentificator
            // matches no case.
            dataGridSubprogramData.Columns[61].Header = FindResource("Subprogram_upperMessages") as string;

            // deviceIdentificator is compared as a string using exact, case-sensitive ordinal
            // equality, so only the sixteen literal texts "0" to "15" select a block. Values such
            // as "00", " 1", "16" or null match nothing. There is no default branch, so when
            // nothing matches, columns 29 to 60 keep their existing headers, which may be labels
            // from an earlier call. For identifier n, each case writes column c as Z followed by
            // 32n + c - 28: for n = 2 and c = 29 that is 64 + 1 = 65, giving Z65.
            switch (deviceIdentificator)
            {
                // Identifier "0" selects the first block, Z01 to Z32. Column 29 gets 0 + 29 - 28 =
                // 1 and column 60 gets 0 + 60 - 28 = 32.
                case "0":
                    // Only this block contains single-digit numbers, and they are zero-padded to
                    // two digits, Z01 to Z09. Later blocks have two-digit numbers up to Z99 and
                    // three-digit numbers from Z100 on, so label length varies from block to
                    // block. Every label is a literal, so changing the label format means editing
                    // each case by hand.
                    dataGridSubprogramData.Columns[29].Header = "Z01";
                    dataGridSubprogramData.Columns[30].Header = "Z02";
                    dataGridSubprogramData.Columns[31].Header = "Z03";
                    dataGridSubprogramData.Columns[32].Header = "Z04";
                    dataGridSubprogramData.Columns[33].Header = "Z05";
                    dataGridSubprogramData.Columns[34].Header = "Z06";
                    dataGridSubprogramData.Columns[35].Header = "Z07";
                    dataGridSubprogramData.Columns[36].Header = "Z08";
                    dataGridSubprogramData.Columns[37].Header = "Z09";
                    dataGridSubprogramData.Columns[38].Header = "Z10";
                    dataGridSubprogramData.Columns[39].Header = "Z11";
                    dataGridSubprogramData.Columns[40].Header = "Z12";
                    dataGridSubprogramData.Columns[41].Header = "Z13";
                    dataGridSubprogramData.Columns[42].Header = "Z14";
                    dataGridSubprogramData.Columns[43].Header = "Z15";
                    dataGridSubprogramData.Columns[44].Header = "Z16";
                    dataGridSubprogramData.Columns[45].Header = "Z17";
                    dataGridSubprogramData.Columns[46].Header = "Z18";
                    dataGridSubprogramData.Columns[47].Header = "Z19";
                    dataGridSubprogramData.Columns[48].Header = "Z20";
                    dataGridSubprogramData.Columns[49].Header = "Z21";
                    dataGridSubprogramData.Columns[50].Header = "Z22";
                    dataGridSubprogramData.Columns[51].Header = "Z23";
                    dataGridSubprogramData.Columns[52].Header = "Z24";
                    dataGridSubprogramData.Columns[53].Header = "Z25";
                    dataGridSubprogramData.Columns[54].Header = "Z26";
                    dataGridSubprogramData.Columns[55].Header = "Z27";
                    dataGridSubprogramData.Columns[56].Header = "Z28";
                    dataGridSubprogramData.Columns[57].Header = "Z29";
                    dataGridSubprogramData.Columns[58].Header = "Z30";
                    dataGridSubprogramData.Columns[59].Header = "Z31";
                    dataGridSubprogramData.Columns[60].Header = "Z32";
                    // In C# each non-empty case must end in a break or another jump, so no block
                    // can run on into the next. A single call therefore writes at most one block
                    // of 32 labels.
                    break;
                // Identifier "1" shifts every label by 32 compared with "0". Column 29 gets 32 × 1
                // + 1 = 33 and column 60 gets 32 × 1 + 32 = 64, so this block starts right after
                // block 0 ends at Z32. Going the other way, label Zk belongs to identifier (k - 1)
                // div 32 and column 29 + (k - 1) mod 32. For Z40 that gives 39 div 32 = 1 and
                // column 29 + 7 = 36.
                case "1":
                    dataGridSubprogramData.Columns[29].Header = "Z33";
                    dataGridSubprogramData.Columns[30].Header = "Z34";
                    dataGridSubprogramData.Columns[31].Header = "Z35";
                    dataGridSubprogramData.Columns[32].Header = "Z36";
                    dataGridSubprogramData.Columns[33].Header = "Z37";
                    dataGridSubprogramData.Columns[34].Header = "Z38";
                    dataGridSubprogramData.Columns[35].Header = "Z39";
                    dataGridSubprogramData.Columns[36].Header = "Z40";
                    dataGridSubprogramData.Columns[37].Header = "Z41";
                    dataGridSubprogramData.Columns[38].Header = "Z42";
                    dataGridSubprogramData.Columns[39].Header = "Z43";
                    dataGridSubprogramData.Columns[40].Header = "Z44";
                    dataGridSubprogramData.Columns[41].Header = "Z45";
                    dataGridSubprogramData.Columns[42].Header = "Z46";
                    dataGridSubprogramData.Columns[43].Header = "Z47";
                    dataGridSubprogramData.Columns[44].Header = "Z48";
                    dataGridSubprogramData.Columns[45].Header = "Z49";
                    dataGridSubprogramData.Columns[46].Header = "Z50";
                    dataGridSubprogramData.Columns[47].Header = "Z51";
                    dataGridSubprogramData.Columns[48].Header = "Z52";
                    dataGridSubprogramData.Columns[49].Header = "Z53";
                    dataGridSubprogramData.Columns[50].Header = "Z54";
                    dataGridSubprogramData.Columns[51].Header = "Z55";
                    dataGridSubprogramData.Columns[52].Header = "Z56";
                    dataGridSubprogramData.Columns[53].Header = "Z57";
                    dataGridSubprogramData.Columns[54].Header = "Z58";
                    dataGridSubprogramData.Columns[55].Header = "Z59";
                    dataGridSubprogramData.Columns[56].Header = "Z60";
                    dataGridSubprogramData.Columns[57].Header = "Z61";
                    dataGridSubprogramData.Columns[58].Header = "Z62";
                    dataGridSubprogramData.Columns[59].Header = "Z63";
                    dataGridSubprogramData.Columns[60].Header = "Z64";
                    break;
                // Identifier "2" has base 64, so columns 29 to 60 get Z65 to Z96. For example,
                // column 45 gets 64 + 45 - 28 = 81, which matches its Z81 literal. The inverse
                // gives the same position: 80 div 32 = 2 and 80 mod 32 = 16, so column 29 + 16 =
                // 45.
                case "2":
                    dataGridSubprogramData.Columns[29].Header = "Z65";
                    dataGridSubprogramData.Columns[30].Header = "Z66";
                    dataGridSubprogramData.Columns[31].Header = "Z67";
                    dataGridSubprogramData.Columns[32].Header = "Z68";
                    dataGridSubprogramData.Columns[33].Header = "Z69";
                    dataGridSubprogramData.Columns[34].Header = "Z70";
                    dataGridSubprogramData.Columns[35].Header = "Z71";
                    dataGridSubprogramData.Columns[36].Header = "Z72";
                    dataGridSubprogramData.Columns[37].Header = "Z73";
                    dataGridSubprogramData.Columns[38].Header = "Z74";
                    dataGridSubprogramData.Columns[39].Header = "Z75";
                    dataGridSubprogramData.Columns[40].Header = "Z76";
                    dataGridSubprogramData.Columns[41].Header = "Z77";
                    dataGridSubprogramData.Columns[42].Header = "Z78";
                    dataGridSubprogramData.Columns[43].Header = "Z79";
                    dataGridSubprogramData.Columns[44].Header = "Z80";
                    dataGridSubprogramData.Columns[45].Header = "Z81";
                    dataGridSubprogramData.Columns[46].Header = "Z82";
                    dataGridSubprogramData.Columns[47].Header = "Z83";
                    dataGridSubprogramData.Columns[48].Header = "Z84";
                    dataGridSubprogramData.Columns[49].Header = "Z85";
                    dataGridSubprogramData.Columns[50].Header = "Z86";
                    dataGridSubprogramData.Columns[51].Header = "Z87";
                    dataGridSubprogramData.Columns[52].Header = "Z88";
                    dataGridSubprogramData.Columns[53].Header = "Z89";
                    dataGridSubprogramData.Columns[54].Header = "Z90";
                    dataGridSubprogramData.Columns[55].Header = "Z91";
                    dataGridSubprogramData.Columns[56].Header = "Z92";
                    dataGridSubprogramData.Columns[57].Header = "Z93";
                    dataGridSubprogramData.Columns[58].Header = "Z94";
                    dataGridSubprogramData.Columns[59].Header = "Z95";
                    dataGridSubprogramData.Columns[60].Header = "Z96";
                    break;
                // Identifier "3" has base 96 and covers labels Z97 to Z128. It is the only block
                // whose label length changes partway through: columns 29 to 31 hold the two-digit
                // Z97 to Z99, and column 32 gets 96 + 4 = 100, the first three-digit label. Every
                // block from here on has three-digit labels only.
                case "3":
                    dataGridSubprogramData.Columns[29].Header = "Z97";
                    dataGridSubprogramData.Columns[30].Header = "Z98";
                    dataGridSubprogramData.Columns[31].Header = "Z99";
                    dataGridSubprogramData.Columns[32].Header = "Z100";
                    dataGridSubprogramData.Columns[33].Header = "Z101";
                    dataGridSubprogramData.Columns[34].Header = "Z102";
                    dataGridSubprogramData.Columns[35].Header = "Z103";
                    dataGridSubprogramData.Columns[36].Header = "Z104";
                    dataGridSubprogramData.Columns[37].Header = "Z105";
                    dataGridSubprogramData.Columns[38].Header = "Z106";
                    dataGridSubprogramData.Columns[39].Header = "Z107";
                    dataGridSubprogramData.Columns[40].Header = "Z108";
                    dataGridSubprogramData.Columns[41].Header = "Z109";
                    dataGridSubprogramData.Columns[42].Header = "Z110";
                    dataGridSubprogramData.Columns[43].Header = "Z111";
                    dataGridSubprogramData.Columns[44].Header = "Z112";
                    dataGridSubprogramData.Columns[45].Header = "Z113";
                    dataGridSubprogramData.Columns[46].Header = "Z114";
                    dataGridSubprogramData.Columns[47].Header = "Z115";
                    dataGridSubprogramData.Columns[48].Header = "Z116";
                    dataGridSubprogramData.Columns[49].Header = "Z117";
                    dataGridSubprogramData.Columns[50].Header = "Z118";
                    dataGridSubprogramData.Columns[51].Header = "Z119";
                    dataGridSubprogramData.Columns[52].Header = "Z120";
                    dataGridSubprogramData.Columns[53].Header = "Z121";
                    dataGridSubprogramData.Columns[54].Header = "Z122";
                    dataGridSubprogramData.Columns[55].Header = "Z123";
                    dataGridSubprogramData.Columns[56].Header = "Z124";
                    dataGridSubprogramData.Columns[57].Header = "Z125";
                    dataGridSubprogramData.Columns[58].Header = "Z126";
                    dataGridSubprogramData.Columns[59].Header = "Z127";
                    dataGridSubprogramData.Columns[60].Header = "Z128";
                    break;
                // Identifier "4" has base 128 and covers labels Z129 to Z160. Column 60 gets 128 +
                // 32 = 160, and the next block continues at Z161, so the sequence stays unbroken
                // across the case boundary.
                case "4":
                    dataGridSubprogramData.Columns[29].Header = "Z129";
                    dataGridSubprogramData.Columns[30].Header = "Z130";
                    dataGridSubprogramData.Columns[31].Header = "Z131";
                    dataGridSubprogramData.Columns[32].Header = "Z132";
                    dataGridSubprogramData.Columns[33].Header = "Z133";
                    dataGridSubprogramData.Columns[34].Header = "Z134";
                    dataGridSubprogramData.Columns[35].Header = "Z135";
                    dataGridSubprogramData.Columns[36].Header = "Z136";
                    dataGridSubprogramData.Columns[37].Header = "Z137";
                    dataGridSubprogramData.Columns[38].Header = "Z138";
                    dataGridSubprogramData.Columns[39].Header = "Z139";
                    dataGridSubprogramData.Columns[40].Header = "Z140";
                    dataGridSubprogramData.Columns[41].Header = "Z141";
                    dataGridSubprogramData.Columns[42].Header = "Z142";
                    dataGridSubprogramData.Columns[43].Header = "Z143";
                    dataGridSubprogramData.Columns[44].Header = "Z144";
                    dataGridSubprogramData.Columns[45].Header = "Z145";
                    dataGridSubprogramData.Columns[46].Header = "Z146";
                    dataGridSubprogramData.Columns[47].Header = "Z147";
                    dataGridSubprogramData.Columns[48].Header = "Z148";
                    dataGridSubprogramData.Columns[49].Header = "Z149";
                    dataGridSubprogramData.Columns[50].Header = "Z150";
                    dataGridSubprogramData.Columns[51].Header = "Z151";
                    dataGridSubprogramData.Columns[52].Header = "Z152";
                    dataGridSubprogramData.Columns[53].Header = "Z153";
                    dataGridSubprogramData.Columns[54].Header = "Z154";
                    dataGridSubprogramData.Columns[55].Header = "Z155";
                    dataGridSubprogramData.Columns[56].Header = "Z156";
                    dataGridSubprogramData.Columns[57].Header = "Z157";
                    dataGridSubprogramData.Columns[58].Header = "Z158";
                    dataGridSubprogramData.Columns[59].Header = "Z159";
                    dataGridSubprogramData.Columns[60].Header = "Z160";
                    break;
                // Identifier "5" has base 160 and covers labels Z161 to Z192. Tracing the middle
                // column 44 gives 160 + 44 - 28 = 176, the Z176 written below. The inverse agrees:
                // 175 div 32 = 5 and 175 mod 32 = 15, so column 29 + 15 = 44.
                case "5":
                    dataGridSubprogramData.Columns[29].Header = "Z161";
                    dataGridSubprogramData.Columns[30].Header = "Z162";
                    dataGridSubprogramData.Columns[31].Header = "Z163";
                    dataGridSubprogramData.Columns[32].Header = "Z164";
                    dataGridSubprogramData.Columns[33].Header = "Z165";
                    dataGridSubprogramData.Columns[34].Header = "Z166";
                    dataGridSubprogramData.Columns[35].Header = "Z167";
                    dataGridSubprogramData.Columns[36].Header = "Z168";
                    dataGridSubprogramData.Columns[37].Header = "Z169";
                    dataGridSubprogramData.Columns[38].Header = "Z170";
                    dataGridSubprogramData.Columns[39].Header = "Z171";
                    dataGridSubprogramData.Columns[40].Header = "Z172";
                    dataGridSubprogramData.Columns[41].Header = "Z173";
                    dataGridSubprogramData.Columns[42].Header = "Z174";
                    dataGridSubprogramData.Columns[43].Header = "Z175";
                    dataGridSubprogramData.Columns[44].Header = "Z176";
                    dataGridSubprogramData.Columns[45].Header = "Z177";
                    dataGridSubprogramData.Columns[46].Header = "Z178";
                    dataGridSubprogramData.Columns[47].Header = "Z179";
                    dataGridSubprogramData.Columns[48].Header = "Z180";
                    dataGridSubprogramData.Columns[49].Header = "Z181";
                    dataGridSubprogramData.Columns[50].Header = "Z182";
                    dataGridSubprogramData.Columns[51].Header = "Z183";
                    dataGridSubprogramData.Columns[52].Header = "Z184";
                    dataGridSubprogramData.Columns[53].Header = "Z185";
                    dataGridSubprogramData.Columns[54].Header = "Z186";
                    dataGridSubprogramData.Columns[55].Header = "Z187";
                    dataGridSubprogramData.Columns[56].Header = "Z188";
                    dataGridSubprogramData.Columns[57].Header = "Z189";
                    dataGridSubprogramData.Columns[58].Header = "Z190";
                    dataGridSubprogramData.Columns[59].Header = "Z191";
                    dataGridSubprogramData.Columns[60].Header = "Z192";
                    break;
                // Identifier "6" has base 192 and covers labels Z193 to Z224. The last column, 60,
                // gets 192 + 32 = 224. For label Z200 the inverse gives 199 div 32 = 6 and 199 mod
                // 32 = 7, so it sits in column 36 of this block.
                case "6":
                    dataGridSubprogramData.Columns[29].Header = "Z193";
                    dataGridSubprogramData.Columns[30].Header = "Z194";
                    dataGridSubprogramData.Columns[31].Header = "Z195";
                    dataGridSubprogramData.Columns[32].Header = "Z196";
                    dataGridSubprogramData.Columns[33].Header = "Z197";
                    dataGridSubprogramData.Columns[34].Header = "Z198";
                    dataGridSubprogramData.Columns[35].Header = "Z199";
                    dataGridSubprogramData.Columns[36].Header = "Z200";
                    dataGridSubprogramData.Columns[37].Header = "Z201";
                    dataGridSubprogramData.Columns[38].Header = "Z202";
                    dataGridSubprogramData.Columns[39].Header = "Z203";
                    dataGridSubprogramData.Columns[40].Header = "Z204";
                    dataGridSubprogramData.Columns[41].Header = "Z205";
                    dataGridSubprogramData.Columns[42].Header = "Z206";
                    dataGridSubprogramData.Columns[43].Header = "Z207";
                    dataGridSubprogramData.Columns[44].Header = "Z208";
                    dataGridSubprogramData.Columns[45].Header = "Z209";
                    dataGridSubprogramData.Columns[46].Header = "Z210";
                    dataGridSubprogramData.Columns[47].Header = "Z211";
                    dataGridSubprogramData.Columns[48].Header = "Z212";
                    dataGridSubprogramData.Columns[49].Header = "Z213";
                    dataGridSubprogramData.Columns[50].Header = "Z214";
                    dataGridSubprogramData.Columns[51].Header = "Z215";
                    dataGridSubprogramData.Columns[52].Header = "Z216";
                    dataGridSubprogramData.Columns[53].Header = "Z217";
                    dataGridSubprogramData.Columns[54].Header = "Z218";
                    dataGridSubprogramData.Columns[55].Header = "Z219";
                    dataGridSubprogramData.Columns[56].Header = "Z220";
                    dataGridSubprogramData.Columns[57].Header = "Z221";
                    dataGridSubprogramData.Columns[58].Header = "Z222";
                    dataGridSubprogramData.Columns[59].Header = "Z223";
                    dataGridSubprogramData.Columns[60].Header = "Z224";
                    break;
                // Identifier "7" has base 224 and covers labels Z225 to Z256. This block closes
                // the first half of the 512 labels, since 8 blocks of 32 make 256, and column 60
                // gets 224 + 32 = 256.
                case "7":
                    dataGridSubprogramData.Columns[29].Header = "Z225";
                    dataGridSubprogramData.Columns[30].Header = "Z226";
                    dataGridSubprogramData.Columns[31].Header = "Z227";
                    dataGridSubprogramData.Columns[32].Header = "Z228";
                    dataGridSubprogramData.Columns[33].Header = "Z229";
                    dataGridSubprogramData.Columns[34].Header = "Z230";
                    dataGridSubprogramData.Columns[35].Header = "Z231";
                    dataGridSubprogramData.Columns[36].Header = "Z232";
                    dataGridSubprogramData.Columns[37].Header = "Z233";
                    dataGridSubprogramData.Columns[38].Header = "Z234";
                    dataGridSubprogramData.Columns[39].Header = "Z235";
                    dataGridSubprogramData.Columns[40].Header = "Z236";
                    dataGridSubprogramData.Columns[41].Header = "Z237";
                    dataGridSubprogramData.Columns[42].Header = "Z238";
                    dataGridSubprogramData.Columns[43].Header = "Z239";
                    dataGridSubprogramData.Columns[44].Header = "Z240";
                    dataGridSubprogramData.Columns[45].Header = "Z241";
                    dataGridSubprogramData.Columns[46].Header = "Z242";
                    dataGridSubprogramData.Columns[47].Header = "Z243";
                    dataGridSubprogramData.Columns[48].Header = "Z244";
                    dataGridSubprogramData.Columns[49].Header = "Z245";
                    dataGridSubprogramData.Columns[50].Header = "Z246";
                    dataGridSubprogramData.Columns[51].Header = "Z247";
                    dataGridSubprogramData.Columns[52].Header = "Z248";
                    dataGridSubprogramData.Columns[53].Header = "Z249";
                    dataGridSubprogramData.Columns[54].Header = "Z250";
                    dataGridSubprogramData.Columns[55].Header = "Z251";
                    dataGridSubprogramData.Columns[56].Header = "Z252";
                    dataGridSubprogramData.Columns[57].Header = "Z253";
                    dataGridSubprogramData.Columns[58].Header = "Z254";
                    dataGridSubprogramData.Columns[59].Header = "Z255";
                    dataGridSubprogramData.Columns[60].Header = "Z256";
                    break;
                // Identifier "8" has base 256 and covers labels Z257 to Z288. It opens the second
                // half: column 29 gets 256 + 1 = 257, and column 60 gets 288.
                case "8":
                    dataGridSubprogramData.Columns[29].Header = "Z257";
                    dataGridSubprogramData.Columns[30].Header = "Z258";
                    dataGridSubprogramData.Columns[31].Header = "Z259";
                    dataGridSubprogramData.Columns[32].Header = "Z260";
                    dataGridSubprogramData.Columns[33].Header = "Z261";
                    dataGridSubprogramData.Columns[34].Header = "Z262";
                    dataGridSubprogramData.Columns[35].Header = "Z263";
                    dataGridSubprogramData.Columns[36].Header = "Z264";
                    dataGridSubprogramData.Columns[37].Header = "Z265";
                    dataGridSubprogramData.Columns[38].Header = "Z266";
                    dataGridSubprogramData.Columns[39].Header = "Z267";
                    dataGridSubprogramData.Columns[40].Header = "Z268";
                    dataGridSubprogramData.Columns[41].Header = "Z269";
                    dataGridSubprogramData.Columns[42].Header = "Z270";
                    dataGridSubprogramData.Columns[43].Header = "Z271";
                    dataGridSubprogramData.Columns[44].Header = "Z272";
                    dataGridSubprogramData.Columns[45].Header = "Z273";
                    dataGridSubprogramData.Columns[46].Header = "Z274";
                    dataGridSubprogramData.Columns[47].Header = "Z275";
                    dataGridSubprogramData.Columns[48].Header = "Z276";
                    dataGridSubprogramData.Columns[49].Header = "Z277";
                    dataGridSubprogramData.Columns[50].Header = "Z278";
                    dataGridSubprogramData.Columns[51].Header = "Z279";
                    dataGridSubprogramData.Columns[52].Header = "Z280";
                    dataGridSubprogramData.Columns[53].Header = "Z281";
                    dataGridSubprogramData.Columns[54].Header = "Z282";
                    dataGridSubprogramData.Columns[55].Header = "Z283";
                    dataGridSubprogramData.Columns[56].Header = "Z284";
                    dataGridSubprogramData.Columns[57].Header = "Z285";
                    dataGridSubprogramData.Columns[58].Header = "Z286";
                    dataGridSubprogramData.Columns[59].Header = "Z287";
                    dataGridSubprogramData.Columns[60].Header = "Z288";
                    break;
                // Identifier "9" has base 288 and covers labels Z289 to Z320. It is the last
                // single-character identifier, and the cases after it are matched on two-character
                // strings.
                case "9":
                    dataGridSubprogramData.Columns[29].Header = "Z289";
                    dataGridSubprogramData.Columns[30].Header = "Z290";
                    dataGridSubprogramData.Columns[31].Header = "Z291";
                    dataGridSubprogramData.Columns[32].Header = "Z292";
                    dataGridSubprogramData.Columns[33].Header = "Z293";
                    dataGridSubprogramData.Columns[34].Header = "Z294";
                    dataGridSubprogramData.Columns[35].Header = "Z295";
                    dataGridSubprogramData.Columns[36].Header = "Z296";
                    dataGridSubprogramData.Columns[37].Header = "Z297";
                    dataGridSubprogramData.Columns[38].Header = "Z298";
                    dataGridSubprogramData.Columns[39].Header = "Z299";
                    dataGridSubprogramData.Columns[40].Header = "Z300";
                    dataGridSubprogramData.Columns[41].Header = "Z301";
                    dataGridSubprogramData.Columns[42].Header = "Z302";
                    dataGridSubprogramData.Columns[43].Header = "Z303";
                    dataGridSubprogramData.Columns[44].Header = "Z304";
                    dataGridSubprogramData.Columns[45].Header = "Z305";
                    dataGridSubprogramData.Columns[46].Header = "Z306";
                    dataGridSubprogramData.Columns[47].Header = "Z307";
                    dataGridSubprogramData.Columns[48].Header = "Z308";
                    dataGridSubprogramData.Columns[49].Header = "Z309";
                    dataGridSubprogramData.Columns[50].Header = "Z310";
                    dataGridSubprogramData.Columns[51].Header = "Z311";
                    dataGridSubprogramData.Columns[52].Header = "Z312";
                    dataGridSubprogramData.Columns[53].Header = "Z313";
                    dataGridSubprogramData.Columns[54].Header = "Z314";
                    dataGridSubprogramData.Columns[55].Header = "Z315";
                    dataGridSubprogramData.Columns[56].Header = "Z316";
                    dataGridSubprogramData.Columns[57].Header = "Z317";
                    dataGridSubprogramData.Columns[58].Header = "Z318";
                    dataGridSubprogramData.Columns[59].Header = "Z319";
                    dataGridSubprogramData.Columns[60].Header = "Z320";
                    break;
                // Identifier "10" has base 320 and covers labels Z321 to Z352. Because matching is
                // on the whole string, "10" and "1" are separate cases: a value of "1" never
                // reaches this block, and "010" reaches no case at all. Column 29 gets 320 + 1 =
                // 321.
                case "10":
                    dataGridSubprogramData.Columns[29].Header = "Z321";
                    dataGridSubprogramData.Columns[30].Header = "Z322";
                    dataGridSubprogramData.Columns[31].Header = "Z323";
                    dataGridSubprogramData.Columns[32].Header = "Z324";
                    dataGridSubprogramData.Columns[33].Header = "Z325";
                    dataGridSubprogramData.Columns[34].Header = "Z326";
                    dataGridSubprogramData.Columns[35].Header = "Z327";
                    dataGridSubprogramData.Columns[36].Header = "Z328";
                    dataGridSubprogramData.Columns[37].Header = "Z329";
                    dataGridSubprogramData.Columns[38].Header = "Z330";
                    dataGridSubprogramData.Columns[39].Header = "Z331";
                    dataGridSubprogramData.Columns[40].Header = "Z332";
                    dataGridSubprogramData.Columns[41].Header = "Z333";
                    dataGridSubprogramData.Columns[42].Header = "Z334";
                    dataGridSubprogramData.Columns[43].Header = "Z335";
                    dataGridSubprogramData.Columns[44].Header = "Z336";
                    dataGridSubprogramData.Columns[45].Header = "Z337";
                    dataGridSubprogramData.Columns[46].Header = "Z338";
                    dataGridSubprogramData.Columns[47].Header = "Z339";
                    dataGridSubprogramData.Columns[48].Header = "Z340";
                    dataGridSubprogramData.Columns[49].Header = "Z341";
                    dataGridSubprogramData.Columns[50].Header = "Z342";
                    dataGridSubprogramData.Columns[51].Header = "Z343";
                    dataGridSubprogramData.Columns[52].Header = "Z344";
                    dataGridSubprogramData.Columns[53].Header = "Z345";
                    dataGridSubprogramData.Columns[54].Header = "Z346";
                    dataGridSubprogramData.Columns[55].Header = "Z347";
                    dataGridSubprogramData.Columns[56].Header = "Z348";
                    dataGridSubprogramData.Columns[57].Header = "Z349";
                    dataGridSubprogramData.Columns[58].Header = "Z350";
                    dataGridSubprogramData.Columns[59].Header = "Z351";
                    dataGridSubprogramData.Columns[60].Header = "Z352";
                    break;
                // Identifier "11" has base 352 and covers labels Z353 to Z384. Column 37, for
                // example, gets 352 + 9 = 361, and the inverse for Z361 gives 360 div 32 = 11 and
                // 360 mod 32 = 8, so column 29 + 8 = 37.
                case "11":
                    dataGridSubprogramData.Columns[29].Header = "Z353";
                    dataGridSubprogramData.Columns[30].Header = "Z354";
                    dataGridSubprogramData.Columns[31].Header = "Z355";
                    dataGridSubprogramData.Columns[32].Header = "Z356";
                    dataGridSubprogramData.Columns[33].Header = "Z357";
                    dataGridSubprogramData.Columns[34].Header = "Z358";
                    dataGridSubprogramData.Columns[35].Header = "Z359";
                    dataGridSubprogramData.Columns[36].Header = "Z360";
                    dataGridSubprogramData.Columns[37].Header = "Z361";
                    dataGridSubprogramData.Columns[38].Header = "Z362";
                    dataGridSubprogramData.Columns[39].Header = "Z363";
                    dataGridSubprogramData.Columns[40].Header = "Z364";
                    dataGridSubprogramData.Columns[41].Header = "Z365";
                    dataGridSubprogramData.Columns[42].Header = "Z366";
                    dataGridSubprogramData.Columns[43].Header = "Z367";
                    dataGridSubprogramData.Columns[44].Header = "Z368";
                    dataGridSubprogramData.Columns[45].Header = "Z369";
                    dataGridSubprogramData.Columns[46].Header = "Z370";
                    dataGridSubprogramData.Columns[47].Header = "Z371";
                    dataGridSubprogramData.Columns[48].Header = "Z372";
                    dataGridSubprogramData.Columns[49].Header = "Z373";
                    dataGridSubprogramData.Columns[50].Header = "Z374";
                    dataGridSubprogramData.Columns[51].Header = "Z375";
                    dataGridSubprogramData.Columns[52].Header = "Z376";
                    dataGridSubprogramData.Columns[53].Header = "Z377";
                    dataGridSubprogramData.Columns[54].Header = "Z378";
                    dataGridSubprogramData.Columns[55].Header = "Z379";
                    dataGridSubprogramData.Columns[56].Header = "Z380";
                    dataGridSubprogramData.Columns[57].Header = "Z381";
                    dataGridSubprogramData.Columns[58].Header = "Z382";
                    dataGridSubprogramData.Columns[59].Header = "Z383";
                    dataGridSubprogramData.Columns[60].Header = "Z384";
                    break;
                // Identifier "12" has base 384 and covers labels Z385 to Z416. Column 60 gets 384
                // + 32 = 416, so twelve full blocks of 32 come before Z385.
                case "12":
                    dataGridSubprogramData.Columns[29].Header = "Z385";
                    dataGridSubprogramData.Columns[30].Header = "Z386";
                    dataGridSubprogramData.Columns[31].Header = "Z387";
                    dataGridSubprogramData.Columns[32].Header = "Z388";
                    dataGridSubprogramData.Columns[33].Header = "Z389";
                    dataGridSubprogramData.Columns[34].Header = "Z390";
                    dataGridSubprogramData.Columns[35].Header = "Z391";
                    dataGridSubprogramData.Columns[36].Header = "Z392";
                    dataGridSubprogramData.Columns[37].Header = "Z393";
                    dataGridSubprogramData.Columns[38].Header = "Z394";
                    dataGridSubprogramData.Columns[39].Header = "Z395";
                    dataGridSubprogramData.Columns[40].Header = "Z396";
                    dataGridSubprogramData.Columns[41].Header = "Z397";
                    dataGridSubprogramData.Columns[42].Header = "Z398";
                    dataGridSubprogramData.Columns[43].Header = "Z399";
                    dataGridSubprogramData.Columns[44].Header = "Z400";
                    dataGridSubprogramData.Columns[45].Header = "Z401";
                    dataGridSubprogramData.Columns[46].Header = "Z402";
                    dataGridSubprogramData.Columns[47].Header = "Z403";
                    dataGridSubprogramData.Columns[48].Header = "Z404";
                    dataGridSubprogramData.Columns[49].Header = "Z405";
                    dataGridSubprogramData.Columns[50].Header = "Z406";
                    dataGridSubprogramData.Columns[51].Header = "Z407";
                    dataGridSubprogramData.Columns[52].Header = "Z408";
                    dataGridSubprogramData.Columns[53].Header = "Z409";
                    dataGridSubprogramData.Columns[54].Header = "Z410";
                    dataGridSubprogramData.Columns[55].Header = "Z411";
                    dataGridSubprogramData.Columns[56].Header = "Z412";
                    dataGridSubprogramData.Columns[57].Header = "Z413";
                    dataGridSubprogramData.Columns[58].Header = "Z414";
                    dataGridSubprogramData.Columns[59].Header = "Z415";
                    dataGridSubprogramData.Columns[60].Header = "Z416";
                    break;
                // Identifier "13" has base 416 and covers labels Z417 to Z448. Column 50 gets 416
                // + 22 = 438, the Z438 literal below. The inverse gives 437 div 32 = 13 and 437
                // mod 32 = 21, so column 29 + 21 = 50.
                case "13":
                    dataGridSubprogramData.Columns[29].Header = "Z417";
                    dataGridSubprogramData.Columns[30].Header = "Z418";
                    dataGridSubprogramData.Columns[31].Header = "Z419";
                    dataGridSubprogramData.Columns[32].Header = "Z420";
                    dataGridSubprogramData.Columns[33].Header = "Z421";
                    dataGridSubprogramData.Columns[34].Header = "Z422";
                    dataGridSubprogramData.Columns[35].Header = "Z423";
                    dataGridSubprogramData.Columns[36].Header = "Z424";
                    dataGridSubprogramData.Columns[37].Header = "Z425";
                    dataGridSubprogramData.Columns[38].Header = "Z426";
                    dataGridSubprogramData.Columns[39].Header = "Z427";
                    dataGridSubprogramData.Columns[40].Header = "Z428";
                    dataGridSubprogramData.Columns[41].Header = "Z429";
                    dataGridSubprogramData.Columns[42].Header = "Z430";
                    dataGridSubprogramData.Columns[43].Header = "Z431";
                    dataGridSubprogramData.Columns[44].Header = "Z432";
                    dataGridSubprogramData.Columns[45].Header = "Z433";
                    dataGridSubprogramData.Columns[46].Header = "Z434";
                    dataGridSubprogramData.Columns[47].Header = "Z435";
                    dataGridSubprogramData.Columns[48].Header = "Z436";
                    dataGridSubprogramData.Columns[49].Header = "Z437";
                    dataGridSubprogramData.Columns[50].Header = "Z438";
                    dataGridSubprogramData.Columns[51].Header = "Z439";
                    dataGridSubprogramData.Columns[52].Header = "Z440";
                    dataGridSubprogramData.Columns[53].Header = "Z441";
                    dataGridSubprogramData.Columns[54].Header = "Z442";
                    dataGridSubprogramData.Columns[55].Header = "Z443";
                    dataGridSubprogramData.Columns[56].Header = "Z444";
                    dataGridSubprogramData.Columns[57].Header = "Z445";
                    dataGridSubprogramData.Columns[58].Header = "Z446";
                    dataGridSubprogramData.Columns[59].Header = "Z447";
                    dataGridSubprogramData.Columns[60].Header = "Z448";
                    break;
                // Identifier "14" has base 448 and covers labels Z449 to Z480. Column 29 gets 449
                // and column 60 gets 448 + 32 = 480, ending right where block 15 begins.
                case "14":
                    dataGridSubprogramData.Columns[29].Header = "Z449";
                    dataGridSubprogramData.Columns[30].Header = "Z450";
                    dataGridSubprogramData.Columns[31].Header = "Z451";
                    dataGridSubprogramData.Columns[32].Header = "Z452";
                    dataGridSubprogramData.Columns[33].Header = "Z453";
                    dataGridSubprogramData.Columns[34].Header = "Z454";
                    dataGridSubprogramData.Columns[35].Header = "Z455";
                    dataGridSubprogramData.Columns[36].Header = "Z456";
                    dataGridSubprogramData.Columns[37].Header = "Z457";
                    dataGridSubprogramData.Columns[38].Header = "Z458";
                    dataGridSubprogramData.Columns[39].Header = "Z459";
                    dataGridSubprogramData.Columns[40].Header = "Z460";
                    dataGridSubprogramData.Columns[41].Header = "Z461";
                    dataGridSubprogramData.Columns[42].Header = "Z462";
                    dataGridSubprogramData.Columns[43].Header = "Z463";
                    dataGridSubprogramData.Columns[44].Header = "Z464";
                    dataGridSubprogramData.Columns[45].Header = "Z465";
                    dataGridSubprogramData.Columns[46].Header = "Z466";
                    dataGridSubprogramData.Columns[47].Header = "Z467";
                    dataGridSubprogramData.Columns[48].Header = "Z468";
                    dataGridSubprogramData.Columns[49].Header = "Z469";
                    dataGridSubprogramData.Columns[50].Header = "Z470";
                    dataGridSubprogramData.Columns[51].Header = "Z471";
                    dataGridSubprogramData.Columns[52].Header = "Z472";
                    dataGridSubprogramData.Columns[53].Header = "Z473";
                    dataGridSubprogramData.Columns[54].Header = "Z474";
                    dataGridSubprogramData.Columns[55].Header = "Z475";
                    dataGridSubprogramData.Columns[56].Header = "Z476";
                    dataGridSubprogramData.Columns[57].Header = "Z477";
                    dataGridSubprogramData.Columns[58].Header = "Z478";
                    dataGridSubprogramData.Columns[59].Header = "Z479";
                    dataGridSubprogramData.Columns[60].Header = "Z480";
                    break;
                // Identifier "15" is the last case: base 480, labels Z481 to Z512. No identifier
                // produces a label above Z512. Another identifier following the same pattern would
                // start at base 512, that is Z513, while still writing into columns 29 to 60.
                case "15":
                    dataGridSubprogramData.Columns[29].Header = "Z481";
                    dataGridSubprogramData.Columns[30].Header = "Z482";
                    dataGridSubprogramData.Columns[31].Header = "Z483";
                    dataGridSubprogramData.Columns[32].Header = "Z484";
                    dataGridSubprogramData.Columns[33].Header = "Z485";
                    dataGridSubprogramData.Columns[34].Header = "Z486";
                    dataGridSubprogramData.Columns[35].Header = "Z487";
                    dataGridSubprogramData.Columns[36].Header = "Z488";
                    dataGridSubprogramData.Columns[37].Header = "Z489";
                    dataGridSubprogramData.Columns[38].Header = "Z490";
                    dataGridSubprogramData.Columns[39].Header = "Z491";
                    dataGridSubprogramData.Columns[40].Header = "Z492";
                    dataGridSubprogramData.Columns[41].Header = "Z493";
                    dataGridSubprogramData.Columns[42].Header = "Z494";
                    dataGridSubprogramData.Columns[43].Header = "Z495";
                    dataGridSubprogramData.Columns[44].Header = "Z496";
                    dataGridSubprogramData.Columns[45].Header = "Z497";
                    dataGridSubprogramData.Columns[46].Header = "Z498";
                    dataGridSubprogramData.Columns[47].Header = "Z499";
                    dataGridSubprogramData.Columns[48].Header = "Z500";
                    dataGridSubprogramData.Columns[49].Header = "Z501";
                    dataGridSubprogramData.Columns[50].Header = "Z502";
                    dataGridSubprogramData.Columns[51].Header = "Z503";
                    dataGridSubprogramData.Columns[52].Header = "Z504";
                    dataGridSubprogramData.Columns[53].Header = "Z505";
                    dataGridSubprogramData.Columns[54].Header = "Z506";
                    dataGridSubprogramData.Columns[55].Header = "Z507";
                    dataGridSubprogramData.Columns[56].Header = "Z508";
                    dataGridSubprogramData.Columns[57].Header = "Z509";
                    dataGridSubprogramData.Columns[58].Header = "Z510";
                    dataGridSubprogramData.Columns[59].Header = "Z511";
                    dataGridSubprogramData.Columns[60].Header = "Z512";
                    // Leaving this block ends both the switch and the method. Columns 29 to 60 now
                    // hold the block for the matched identifier, or their earlier headers if
                    // nothing matched.
                    break;
            }
        }
    }
}
