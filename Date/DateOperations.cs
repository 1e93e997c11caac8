/*
 * Numbers the days of a 366-day year, counting 29 February, in blocks of twenty slots and uses
 * that numbering in two directions. CalculateOrderDate turns a block and slot into one MM/DD date
 * and returns subIdent as a byte when that date lies inside an inclusive start–end range, else 0.
 * SortReturnedDates takes twenty byte values for one block and writes each one, as zero-padded
 * text, with its day and month through DataPort.InsertSubprogram on a SQLite connection. Block N
 * stands for the same twenty dates in both methods, and only SortReturnedDates uses the connection
 * field.
 */
using System;
using System.Collections.Generic;


using System.Data.SQLite;
using System.Configuration;

using NordaTo.Quadaren.MasterSwitch.Databases;

namespace NordaTo.Quadaren.MasterSwitch.Date
{
    /// <summary>
    /// CalculateOrderDate reads nothing but its own arguments, so it can be called on any instance
    /// in any order and keeps no memory between calls. SortReturnedDates is the only member that
    /// touches the database. It builds, opens and disposes its connection within a single call, so
    /// neither method has to be called before the other.
    /// </summary>
    public class DateOperations
    {
        /// <summary>
        /// Set only inside SortReturnedDates, where the chosen switch case assigns a new
        /// SQLiteConnection to it in a using statement. When that using block ends, the field still
        /// refers to the now disposed connection. Between calls it is therefore null before the
        /// first write and a disposed object after it, so no other code should read a live
        /// connection from it.
        /// </summary>
        SQLiteConnection connectionSQLiteDataPort;

        #region Calculate the order date for Binary Numbers

        /// <summary>
        /// Slot number (whileCounter − 1) × 20 + day is the day number in a year of 366 days that
        /// counts 29 February, so blocks 1–18 hold 360 days and block 19 holds the last six. The
        /// method compares that day's MM/DD text with the reshaped start and end and returns
        /// subIdent as a byte when start ≤ day ≤ end, both ends included. For example, whileCounter
        /// 2 and day 12 give slot 32, which is "02/01". Any whileCounter or day outside 1–20, and
        /// block 19 slots above 6, leave the result at 0.
        /// </summary>
        public byte CalculateOrderDate(byte whileCounter, byte day, string subIdent, string startDat, string endDat)
        {
            // Keeps the first five characters and drops the rest, such as a year or a time, so the
            // year never takes part in any comparison below. A string shorter than five characters
            // makes Remove throw ArgumentOutOfRangeException, and a null start throws
            // NullReferenceException before any case is reached.
            startDat = startDat.Remove(5);
            // Reorders the kept "DD?MM" text into "MM/DD". Characters 3–4 come first, then a
            // slash, then characters 0–1, and the character at index 2 is dropped, so any single
            // separator works. For "15.03.2021", Remove gives "15.03" and this line gives "03/15".
            // With the month first and two digits in each part, plain string comparison follows
            // calendar order within one year, and every case below relies on that.
            startDat = startDat.Substring(3, 2) + "/" + startDat.Substring(0, 2);
            // Cuts the end date to five characters in the same way, with the same length
            // requirement. The end date is the inclusive upper bound of the range that each case
            // tests.
            endDat = endDat.Remove(5);
            // Reshapes the end date to "MM/DD" as well. A range that crosses the year end, such as
            // start "20.12" and end "05.01", becomes "12/20" to "01/05". The start then sorts
            // after the end, so no slot can satisfy start ≤ day ≤ end, and every block returns 0
            // for such a range.
            endDat = endDat.Substring(3, 2) + "/" + endDat.Substring(0, 2);

            // Stays 0 unless a case finds its date inside the range. So 0 is returned both for
            // days outside the range and for grid positions that have no date at all.
            byte result = 0;

            // Block 1 holds slots 1–20, which are 1 to 20 January. The blocks are separate if
            // statements rather than else-if, but whileCounter can equal only one value, so at
            // most one block runs in a call and at most one assignment can happen.
            if (whileCounter == 1)
            {

                // The slot number picks one fixed MM/DD literal to test. A day of 0, or any day
                // above 20, matches no case here, and the method then returns 0.
                switch (day)
                {

                    // Slot 1 is 1 January, the earliest MM/DD possible. It checks only that the
                    // start equals "01/01" and does not test the end. For well-formed dates this
                    // gives the same answer as the range test, because no start sorts before
                    // "01/01" and every end sorts at or after it. For example, start "01.01.2021"
                    // with end "03.01.2021" returns subIdent here, while start "02.01.2021" does
                    // not.
                    case 1:
                        // 01
                          if (startDat.CompareTo("01/01") == 0)
                                result = Convert.ToByte(subIdent);

                          break;


                    // Slot 2 is 2 January. The test reads start ≤ "01/02" ≤ end, with both ends
                    // included, so the one-day range "02.01" to "02.01" matches. subIdent is
                    // parsed only on a match. Convert.ToByte reads it as a decimal number from 0
                    // to 255 and returns 0 for null. It throws FormatException for text that is
                    // not a number and OverflowException above 255, so a bad subIdent fails only
                    // for days inside the range.
                    case 2:
                        // 02
                        if (startDat.CompareTo("01/02") <= 0 && 0 <= endDat.CompareTo("01/02"))
                            result = Convert.ToByte(subIdent);

                        break;

                    // Slot 3 is 3 January. With start "01.01" and end "02.01", the end "01/02"
                    // sorts before "01/03", so the second half of the test fails and result stays
                    // 0.
                    case 3:
                        // 03
                        if (startDat.CompareTo("01/03") <= 0 && 0 <= endDat.CompareTo("01/03"))
                                result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 04
                        if (startDat.CompareTo("01/04") <= 0 && 0 <= endDat.CompareTo("01/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 05
                        if (startDat.CompareTo("01/05") <= 0 && 0 <= endDat.CompareTo("01/05"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 06
                        if (startDat.CompareTo("01/06") <= 0 && 0 <= endDat.CompareTo("01/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 07
                        if (startDat.CompareTo("01/07") <= 0 && 0 <= endDat.CompareTo("01/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 08
                        if (startDat.CompareTo("01/08") <= 0 && 0 <= endDat.CompareTo("01/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 09
                        if (startDat.CompareTo("01/09") <= 0 && 0 <= endDat.CompareTo("01/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // Slot 10 is 10 January. Both strings have zero-padded days, so "01/09" sorts
                    // before "01/10". Without the padding, "1/9" would sort after "1/10" and the
                    // range test would give wrong answers.
                    case 10:
                        // 10
                        if (startDat.CompareTo("01/10") <= 0 && 0 <= endDat.CompareTo("01/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 11
                        if (startDat.CompareTo("01/11") <= 0 && 0 <= endDat.CompareTo("01/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 12
                        if (startDat.CompareTo("01/12") <= 0 && 0 <= endDat.CompareTo("01/12"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 13:
                        // 13
                        if (startDat.CompareTo("01/13") <= 0 && 0 <= endDat.CompareTo("01/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 14:
                        // 14
                        if (startDat.CompareTo("01/14") <= 0 && 0 <= endDat.CompareTo("01/14"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 15
                        if (startDat.CompareTo("01/15") <= 0 && 0 <= endDat.CompareTo("01/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 16
                        if (startDat.CompareTo("01/16") <= 0 && 0 <= endDat.CompareTo("01/16"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 17:
                        // 17
                        if (startDat.CompareTo("01/17") <= 0 && 0 <= endDat.CompareTo("01/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 18
                        if (startDat.CompareTo("01/18") <= 0 && 0 <= endDat.CompareTo("01/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 19
                        if (startDat.CompareTo("01/19") <= 0 && 0 <= endDat.CompareTo("01/19"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // Slot 20 is 20 January, the last day of block 1. The next day, 21 January, is
                    // slot 21, reached with whileCounter 2 and day 1.
                    case 20:
                        // 20
                        if (startDat.CompareTo("01/20") <= 0 && 0 <= endDat.CompareTo("01/20"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 2 holds slots 21–40. Cases 1–11 are 21 to 31 January and cases 12–20 are 1 to
            // 9 February. The slot is 20 + day, so day 11 gives slot 31, which is 31 January.
            if (whileCounter == 2)
            {

                // As in block 1, a day outside 1–20 falls through every case and keeps the result
                // at 0.
                switch (day)
                {
                    // 21 January, slot 21. A range "15.01" to "25.01" covers it and returns
                    // subIdent. A range that ends "20.01" does not, because "01/20" sorts before
                    // "01/21".
                    case 1:
                        // 21
                        if (startDat.CompareTo("01/21") <= 0 && 0 <= endDat.CompareTo("01/21"))
                            result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 22
                        if (startDat.CompareTo("01/22") <= 0 && 0 <= endDat.CompareTo("01/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 23
                        if (startDat.CompareTo("01/23") <= 0 && 0 <= endDat.CompareTo("01/23"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 24
                        if (startDat.CompareTo("01/24") <= 0 && 0 <= endDat.CompareTo("01/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 25
                        if (startDat.CompareTo("01/25") <= 0 && 0 <= endDat.CompareTo("01/25"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 26
                        if (startDat.CompareTo("01/26") <= 0 && 0 <= endDat.CompareTo("01/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 27
                        if (startDat.CompareTo("01/27") <= 0 && 0 <= endDat.CompareTo("01/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 28
                        if (startDat.CompareTo("01/28") <= 0 && 0 <= endDat.CompareTo("01/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 29
                        if (startDat.CompareTo("01/29") <= 0 && 0 <= endDat.CompareTo("01/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 30
                        if (startDat.CompareTo("01/30") <= 0 && 0 <= endDat.CompareTo("01/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 31 January, slot 31. The next case moves to February because January has 31
                    // days.
                    case 11:
                        // 31
                        if (startDat.CompareTo("01/31") <= 0 && 0 <= endDat.CompareTo("01/31"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 1 February, slot 32. The test still works across the month change because
                    // the month digits come first: "01/31" sorts before "02/01", so a range
                    // "28.01" to "03.02" includes both days.
                    case 12:
                        // 32
                        if (startDat.CompareTo("02/01") <= 0 && 0 <= endDat.CompareTo("02/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 33
                        if (startDat.CompareTo("02/02") <= 0 && 0 <= endDat.CompareTo("02/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 14:
                        // 34
                        if (startDat.CompareTo("02/03") <= 0 && 0 <= endDat.CompareTo("02/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 15:
                        // 35
                        if (startDat.CompareTo("02/04") <= 0 && 0 <= endDat.CompareTo("02/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 36
                        if (startDat.CompareTo("02/05") <= 0 && 0 <= endDat.CompareTo("02/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 37
                        if (startDat.CompareTo("02/06") <= 0 && 0 <= endDat.CompareTo("02/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 38
                        if (startDat.CompareTo("02/07") <= 0 && 0 <= endDat.CompareTo("02/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 39
                        if (startDat.CompareTo("02/08") <= 0 && 0 <= endDat.CompareTo("02/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 9 February, slot 40, which closes block 2. Block 3 continues with 10
                    // February.
                    case 20:
                        // 40
                        if (startDat.CompareTo("02/09") <= 0 && 0 <= endDat.CompareTo("02/09"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 3 holds slots 41–60, which are 10 to 29 February. The February day is day + 9,
            // so day 5 is 14 February. February always has 29 days in this grid, which is why the
            // grid has 366 slots.
            if (whileCounter == 3)
            {

                switch (day)
                {
                    case 1:
                        // 41
                        if (startDat.CompareTo("02/10") <= 0 && 0 <= endDat.CompareTo("02/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 42
                        if (startDat.CompareTo("02/11") <= 0 && 0 <= endDat.CompareTo("02/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 43
                        if (startDat.CompareTo("02/12") <= 0 && 0 <= endDat.CompareTo("02/12"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 44
                        if (startDat.CompareTo("02/13") <= 0 && 0 <= endDat.CompareTo("02/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 45
                        if (startDat.CompareTo("02/14") <= 0 && 0 <= endDat.CompareTo("02/14"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 46
                        if (startDat.CompareTo("02/15") <= 0 && 0 <= endDat.CompareTo("02/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 47
                        if (startDat.CompareTo("02/16") <= 0 && 0 <= endDat.CompareTo("02/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 48
                        if (startDat.CompareTo("02/17") <= 0 && 0 <= endDat.CompareTo("02/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 49
                        if (startDat.CompareTo("02/18") <= 0 && 0 <= endDat.CompareTo("02/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 50
                        if (startDat.CompareTo("02/19") <= 0 && 0 <= endDat.CompareTo("02/19"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 51
                        if (startDat.CompareTo("02/20") <= 0 && 0 <= endDat.CompareTo("02/20"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 52
                        if (startDat.CompareTo("02/21") <= 0 && 0 <= endDat.CompareTo("02/21"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 53
                        if (startDat.CompareTo("02/22") <= 0 && 0 <= endDat.CompareTo("02/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 14:
                        // 54
                        if (startDat.CompareTo("02/23") <= 0 && 0 <= endDat.CompareTo("02/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 15:
                        // 55
                        if (startDat.CompareTo("02/24") <= 0 && 0 <= endDat.CompareTo("02/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 56
                        if (startDat.CompareTo("02/25") <= 0 && 0 <= endDat.CompareTo("02/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 57
                        if (startDat.CompareTo("02/26") <= 0 && 0 <= endDat.CompareTo("02/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 58
                        if (startDat.CompareTo("02/27") <= 0 && 0 <= endDat.CompareTo("02/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 28 February, slot 59. In a year with 365 days this would also be day 59; the
                    // grid departs from such a year only after the next slot.
                    case 19:
                        // 59
                        if (startDat.CompareTo("02/28") <= 0 && 0 <= endDat.CompareTo("02/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 29 February, slot 60. The year was removed, so this slot matches whenever
                    // the range spans the text "02/29", in any year. For example, "25.02.2021" to
                    // "03.03.2021" gives "02/25" ≤ "02/29" ≤ "03/03" and returns subIdent here.
                    case 20:
                        // 60
                        if (startDat.CompareTo("02/29") <= 0 && 0 <= endDat.CompareTo("02/29"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 4 holds slots 61–80, which are 1 to 20 March, with no month change inside the
            // block. The March day equals the day argument.
            if (whileCounter == 4)
            {

                switch (day)
                {
                    // 1 March, slot 61. The grid counts 29 February, so slot 61 is 1 March even
                    // for dates from a year where day 61 would be 2 March.
                    case 1:
                        // 61
                        if (startDat.CompareTo("03/01") <= 0 && 0 <= endDat.CompareTo("03/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 62
                        if (startDat.CompareTo("03/02") <= 0 && 0 <= endDat.CompareTo("03/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 63
                        if (startDat.CompareTo("03/03") <= 0 && 0 <= endDat.CompareTo("03/03"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 64
                        if (startDat.CompareTo("03/04") <= 0 && 0 <= endDat.CompareTo("03/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 65
                        if (startDat.CompareTo("03/05") <= 0 && 0 <= endDat.CompareTo("03/05"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 66
                        if (startDat.CompareTo("03/06") <= 0 && 0 <= endDat.CompareTo("03/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 67
                        if (startDat.CompareTo("03/07") <= 0 && 0 <= endDat.CompareTo("03/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 68
                        if (startDat.CompareTo("03/08") <= 0 && 0 <= endDat.CompareTo("03/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 69
                        if (startDat.CompareTo("03/09") <= 0 && 0 <= endDat.CompareTo("03/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 70
                        if (startDat.CompareTo("03/10") <= 0 && 0 <= endDat.CompareTo("03/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 71
                        if (startDat.CompareTo("03/11") <= 0 && 0 <= endDat.CompareTo("03/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 72
                        if (startDat.CompareTo("03/12") <= 0 && 0 <= endDat.CompareTo("03/12"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 73
                        if (startDat.CompareTo("03/13") <= 0 && 0 <= endDat.CompareTo("03/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 14:
                        // 74
                        if (startDat.CompareTo("03/14") <= 0 && 0 <= endDat.CompareTo("03/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 15:
                        // 75
                        if (startDat.CompareTo("03/15") <= 0 && 0 <= endDat.CompareTo("03/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 16 March, slot 76. Example: start "15.03.2021" and end "17.03.2021" give
                    // "03/15" ≤ "03/16" ≤ "03/17", so subIdent is returned. With day 18 the
                    // literal is "03/18", which sorts after the end, so that call returns 0.
                    case 16:
                        // 76
                        if (startDat.CompareTo("03/16") <= 0 && 0 <= endDat.CompareTo("03/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 77
                        if (startDat.CompareTo("03/17") <= 0 && 0 <= endDat.CompareTo("03/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 78
                        if (startDat.CompareTo("03/18") <= 0 && 0 <= endDat.CompareTo("03/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 79
                        if (startDat.CompareTo("03/19") <= 0 && 0 <= endDat.CompareTo("03/19"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 20 March, slot 80, the end of block 4. A range ending "20.03" includes this
                    // slot, because the end test uses ≥.
                    case 20:
                        // 80
                        if (startDat.CompareTo("03/20") <= 0 && 0 <= endDat.CompareTo("03/20"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 5 holds slots 81–100. Cases 1–11 are 21 to 31 March and cases 12–20 are 1 to 9
            // April. For example, day 15 gives slot 95, which is 4 April.
            if (whileCounter == 5)
            {

                switch (day)
                {
                    case 1:
                        // 81
                        if (startDat.CompareTo("03/21") <= 0 && 0 <= endDat.CompareTo("03/21"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 82
                        if (startDat.CompareTo("03/22") <= 0 && 0 <= endDat.CompareTo("03/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 83
                        if (startDat.CompareTo("03/23") <= 0 && 0 <= endDat.CompareTo("03/23"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 84
                        if (startDat.CompareTo("03/24") <= 0 && 0 <= endDat.CompareTo("03/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 85
                        if (startDat.CompareTo("03/25") <= 0 && 0 <= endDat.CompareTo("03/25"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 86
                        if (startDat.CompareTo("03/26") <= 0 && 0 <= endDat.CompareTo("03/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 87
                        if (startDat.CompareTo("03/27") <= 0 && 0 <= endDat.CompareTo("03/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 88
                        if (startDat.CompareTo("03/28") <= 0 && 0 <= endDat.CompareTo("03/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 89
                        if (startDat.CompareTo("03/29") <= 0 && 0 <= endDat.CompareTo("03/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 90
                        if (startDat.CompareTo("03/30") <= 0 && 0 <= endDat.CompareTo("03/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 31 March, slot 91, the last March slot. The next case starts April.
                    case 11:
                        // 91
                        if (startDat.CompareTo("03/31") <= 0 && 0 <= endDat.CompareTo("03/31"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 1 April, slot 92. A range "30.03" to "02.04" matches this case and cases 10,
                    // 11 and 13 of this block, but none of the others.
                    case 12:
                        // 92
                        if (startDat.CompareTo("04/01") <= 0 && 0 <= endDat.CompareTo("04/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 93
                        if (startDat.CompareTo("04/02") <= 0 && 0 <= endDat.CompareTo("04/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 14:
                        // 94
                        if (startDat.CompareTo("04/03") <= 0 && 0 <= endDat.CompareTo("04/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 15:
                        // 95
                        if (startDat.CompareTo("04/04") <= 0 && 0 <= endDat.CompareTo("04/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 96
                        if (startDat.CompareTo("04/05") <= 0 && 0 <= endDat.CompareTo("04/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 97
                        if (startDat.CompareTo("04/06") <= 0 && 0 <= endDat.CompareTo("04/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 98
                        if (startDat.CompareTo("04/07") <= 0 && 0 <= endDat.CompareTo("04/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 99
                        if (startDat.CompareTo("04/08") <= 0 && 0 <= endDat.CompareTo("04/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 9 April, slot 100, which closes block 5.
                    case 20:
                        // 100
                        if (startDat.CompareTo("04/09") <= 0 && 0 <= endDat.CompareTo("04/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                }
            }


            // Block 6 holds slots 101–120, which are 10 to 29 April. The April day is day + 9, so
            // day 6 gives 15 April.
            if (whileCounter == 6)
            {

                switch (day)
                {
                    case 1:
                        // 101
                        if (startDat.CompareTo("04/10") <= 0 && 0 <= endDat.CompareTo("04/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 102
                        if (startDat.CompareTo("04/11") <= 0 && 0 <= endDat.CompareTo("04/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 103
                        if (startDat.CompareTo("04/12") <= 0 && 0 <= endDat.CompareTo("04/12"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 104
                        if (startDat.CompareTo("04/13") <= 0 && 0 <= endDat.CompareTo("04/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 105
                        if (startDat.CompareTo("04/14") <= 0 && 0 <= endDat.CompareTo("04/14"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 106
                        if (startDat.CompareTo("04/15") <= 0 && 0 <= endDat.CompareTo("04/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 107
                        if (startDat.CompareTo("04/16") <= 0 && 0 <= endDat.CompareTo("04/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 108
                        if (startDat.CompareTo("04/17") <= 0 && 0 <= endDat.CompareTo("04/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 109
                        if (startDat.CompareTo("04/18") <= 0 && 0 <= endDat.CompareTo("04/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 110
                        if (startDat.CompareTo("04/19") <= 0 && 0 <= endDat.CompareTo("04/19"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 111
                        if (startDat.CompareTo("04/20") <= 0 && 0 <= endDat.CompareTo("04/20"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 112
                        if (startDat.CompareTo("04/21") <= 0 && 0 <= endDat.CompareTo("04/21"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 113
                        if (startDat.CompareTo("04/22") <= 0 && 0 <= endDat.CompareTo("04/22"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 114
                        if (startDat.CompareTo("04/23") <= 0 && 0 <= endDat.CompareTo("04/23"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 115
                        if (startDat.CompareTo("04/24") <= 0 && 0 <= endDat.CompareTo("04/24"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 116
                        if (startDat.CompareTo("04/25") <= 0 && 0 <= endDat.CompareTo("04/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 117
                        if (startDat.CompareTo("04/26") <= 0 && 0 <= endDat.CompareTo("04/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 118
                        if (startDat.CompareTo("04/27") <= 0 && 0 <= endDat.CompareTo("04/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 119
                        if (startDat.CompareTo("04/28") <= 0 && 0 <= endDat.CompareTo("04/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 29 April, slot 120. 30 April does not appear in block 6; it is slot 121, the
                    // first case of block 7.
                    case 20:
                        // 120
                        if (startDat.CompareTo("04/29") <= 0 && 0 <= endDat.CompareTo("04/29"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 7 holds slots 121–140: 30 April in case 1 and 1 to 19 May in cases 2–20. From
            // case 8 on, the inline numbers restart at 001 and no longer equal the slot. The slot
            // is still (7 − 1) × 20 + day, so case 8 is slot 128, which is 7 May.
            if (whileCounter == 7)
            {

                switch (day)
                {
                    // 30 April, slot 121, the only April day in block 7. A range that ends "29.04"
                    // misses it, since "04/29" sorts before "04/30".
                    case 1:
                        // 121
                        if (startDat.CompareTo("04/30") <= 0 && 0 <= endDat.CompareTo("04/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 1 May, slot 122. From here to the end of the block, the May day is day − 1,
                    // so day 20 gives 19 May.
                    case 2:
                        // 122
                        if (startDat.CompareTo("05/01") <= 0 && 0 <= endDat.CompareTo("05/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 123
                        if (startDat.CompareTo("05/02") <= 0 && 0 <= endDat.CompareTo("05/02"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 124
                        if (startDat.CompareTo("05/03") <= 0 && 0 <= endDat.CompareTo("05/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 125
                        if (startDat.CompareTo("05/04") <= 0 && 0 <= endDat.CompareTo("05/04"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 126
                        if (startDat.CompareTo("05/05") <= 0 && 0 <= endDat.CompareTo("05/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 127
                        if (startDat.CompareTo("05/06") <= 0 && 0 <= endDat.CompareTo("05/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 7 May, slot 128. Only the "05/07" literal decides whether this case matches;
                    // the inline number next to it has no effect.
                    case 8:
                        // 001
                        if (startDat.CompareTo("05/07") <= 0 && 0 <= endDat.CompareTo("05/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 002
                        if (startDat.CompareTo("05/08") <= 0 && 0 <= endDat.CompareTo("05/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 003
                        if (startDat.CompareTo("05/09") <= 0 && 0 <= endDat.CompareTo("05/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 004
                        if (startDat.CompareTo("05/10") <= 0 && 0 <= endDat.CompareTo("05/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 005
                        if (startDat.CompareTo("05/11") <= 0 && 0 <= endDat.CompareTo("05/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 006
                        if (startDat.CompareTo("05/12") <= 0 && 0 <= endDat.CompareTo("05/12"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 007
                        if (startDat.CompareTo("05/13") <= 0 && 0 <= endDat.CompareTo("05/13"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 008
                        if (startDat.CompareTo("05/14") <= 0 && 0 <= endDat.CompareTo("05/14"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 009
                        if (startDat.CompareTo("05/15") <= 0 && 0 <= endDat.CompareTo("05/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 010
                        if (startDat.CompareTo("05/16") <= 0 && 0 <= endDat.CompareTo("05/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 011
                        if (startDat.CompareTo("05/17") <= 0 && 0 <= endDat.CompareTo("05/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 012
                        if (startDat.CompareTo("05/18") <= 0 && 0 <= endDat.CompareTo("05/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 19 May, slot 140, the last slot of block 7.
                    case 20:
                        // 013
                        if (startDat.CompareTo("05/19") <= 0 && 0 <= endDat.CompareTo("05/19"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 8 holds slots 141–160. Cases 1–12 are 20 to 31 May and cases 13–20 are 1 to 8
            // June. For example, day 10 gives slot 150, which is 29 May.
            if (whileCounter == 8)
            {

                switch (day)
                {
                    case 1:
                        // 014
                        if (startDat.CompareTo("05/20") <= 0 && 0 <= endDat.CompareTo("05/20"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 015
                        if (startDat.CompareTo("05/21") <= 0 && 0 <= endDat.CompareTo("05/21"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 016
                        if (startDat.CompareTo("05/22") <= 0 && 0 <= endDat.CompareTo("05/22"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 017
                        if (startDat.CompareTo("05/23") <= 0 && 0 <= endDat.CompareTo("05/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 018
                        if (startDat.CompareTo("05/24") <= 0 && 0 <= endDat.CompareTo("05/24"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 019
                        if (startDat.CompareTo("05/25") <= 0 && 0 <= endDat.CompareTo("05/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 020
                        if (startDat.CompareTo("05/26") <= 0 && 0 <= endDat.CompareTo("05/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 021
                        if (startDat.CompareTo("05/27") <= 0 && 0 <= endDat.CompareTo("05/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 022
                        if (startDat.CompareTo("05/28") <= 0 && 0 <= endDat.CompareTo("05/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 023
                        if (startDat.CompareTo("05/29") <= 0 && 0 <= endDat.CompareTo("05/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 024
                        if (startDat.CompareTo("05/30") <= 0 && 0 <= endDat.CompareTo("05/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 31 May, slot 152, the last May slot. The following case starts June.
                    case 12:
                        // 025
                        if (startDat.CompareTo("05/31") <= 0 && 0 <= endDat.CompareTo("05/31"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 1 June, slot 153. A range "31.05" to "01.06" matches this case and case 12
                    // of this block only.
                    case 13:
                        // 026
                        if (startDat.CompareTo("06/01") <= 0 && 0 <= endDat.CompareTo("06/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 14:
                        // 027
                        if (startDat.CompareTo("06/02") <= 0 && 0 <= endDat.CompareTo("06/02"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 028
                        if (startDat.CompareTo("06/03") <= 0 && 0 <= endDat.CompareTo("06/03"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 029
                        if (startDat.CompareTo("06/04") <= 0 && 0 <= endDat.CompareTo("06/04"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 17:
                        // 030
                        if (startDat.CompareTo("06/05") <= 0 && 0 <= endDat.CompareTo("06/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 031
                        if (startDat.CompareTo("06/06") <= 0 && 0 <= endDat.CompareTo("06/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 032
                        if (startDat.CompareTo("06/07") <= 0 && 0 <= endDat.CompareTo("06/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 8 June, slot 160, which closes block 8.
                    case 20:
                        // 033
                        if (startDat.CompareTo("06/08") <= 0 && 0 <= endDat.CompareTo("06/08"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 9 holds slots 161–180, which are 9 to 28 June. The June day is day + 8, so day
            // 12 gives 20 June.
            if (whileCounter == 9)
            {

                switch (day)
                {
                    case 1:
                        // 034
                        if (startDat.CompareTo("06/09") <= 0 && 0 <= endDat.CompareTo("06/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 035
                        if (startDat.CompareTo("06/10") <= 0 && 0 <= endDat.CompareTo("06/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 036
                        if (startDat.CompareTo("06/11") <= 0 && 0 <= endDat.CompareTo("06/11"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 037
                        if (startDat.CompareTo("06/12") <= 0 && 0 <= endDat.CompareTo("06/12"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 038
                        if (startDat.CompareTo("06/13") <= 0 && 0 <= endDat.CompareTo("06/13"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 039
                        if (startDat.CompareTo("06/14") <= 0 && 0 <= endDat.CompareTo("06/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 040
                        if (startDat.CompareTo("06/15") <= 0 && 0 <= endDat.CompareTo("06/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 041
                        if (startDat.CompareTo("06/16") <= 0 && 0 <= endDat.CompareTo("06/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 042
                        if (startDat.CompareTo("06/17") <= 0 && 0 <= endDat.CompareTo("06/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 043
                        if (startDat.CompareTo("06/18") <= 0 && 0 <= endDat.CompareTo("06/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 044
                        if (startDat.CompareTo("06/19") <= 0 && 0 <= endDat.CompareTo("06/19"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 045
                        if (startDat.CompareTo("06/20") <= 0 && 0 <= endDat.CompareTo("06/20"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 13:
                        // 046
                        if (startDat.CompareTo("06/21") <= 0 && 0 <= endDat.CompareTo("06/21"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 047
                        if (startDat.CompareTo("06/22") <= 0 && 0 <= endDat.CompareTo("06/22"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 048
                        if (startDat.CompareTo("06/23") <= 0 && 0 <= endDat.CompareTo("06/23"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 049
                        if (startDat.CompareTo("06/24") <= 0 && 0 <= endDat.CompareTo("06/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 050
                        if (startDat.CompareTo("06/25") <= 0 && 0 <= endDat.CompareTo("06/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 051
                        if (startDat.CompareTo("06/26") <= 0 && 0 <= endDat.CompareTo("06/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 052
                        if (startDat.CompareTo("06/27") <= 0 && 0 <= endDat.CompareTo("06/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 28 June, slot 180. The remaining two June days are in block 10.
                    case 20:
                        // 053
                        if (startDat.CompareTo("06/28") <= 0 && 0 <= endDat.CompareTo("06/28"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 10 holds slots 181–200: 29 and 30 June in cases 1–2, then 1 to 18 July in
            // cases 3–20. The July day is day − 2, so day 10 gives 8 July.
            if (whileCounter == 10)
            {

                switch (day)
                {
                    case 1:
                        // 054
                        if (startDat.CompareTo("06/29") <= 0 && 0 <= endDat.CompareTo("06/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 30 June, slot 182, the last June slot.
                    case 2:
                        // 055
                        if (startDat.CompareTo("06/30") <= 0 && 0 <= endDat.CompareTo("06/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 1 July, slot 183. "06/30" sorts before "07/01", so a range from "30.06" to
                    // "01.07" covers case 2 and this case.
                    case 3:
                        // 056
                        if (startDat.CompareTo("07/01") <= 0 && 0 <= endDat.CompareTo("07/01"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 057
                        if (startDat.CompareTo("07/02") <= 0 && 0 <= endDat.CompareTo("07/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 058
                        if (startDat.CompareTo("07/03") <= 0 && 0 <= endDat.CompareTo("07/03"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 059
                        if (startDat.CompareTo("07/04") <= 0 && 0 <= endDat.CompareTo("07/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 060
                        if (startDat.CompareTo("07/05") <= 0 && 0 <= endDat.CompareTo("07/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 061
                        if (startDat.CompareTo("07/06") <= 0 && 0 <= endDat.CompareTo("07/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 062
                        if (startDat.CompareTo("07/07") <= 0 && 0 <= endDat.CompareTo("07/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 063
                        if (startDat.CompareTo("07/08") <= 0 && 0 <= endDat.CompareTo("07/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 064
                        if (startDat.CompareTo("07/09") <= 0 && 0 <= endDat.CompareTo("07/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 065
                        if (startDat.CompareTo("07/10") <= 0 && 0 <= endDat.CompareTo("07/10"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 13:
                        // 066
                        if (startDat.CompareTo("07/11") <= 0 && 0 <= endDat.CompareTo("07/11"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 067
                        if (startDat.CompareTo("07/12") <= 0 && 0 <= endDat.CompareTo("07/12"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 068
                        if (startDat.CompareTo("07/13") <= 0 && 0 <= endDat.CompareTo("07/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 069
                        if (startDat.CompareTo("07/14") <= 0 && 0 <= endDat.CompareTo("07/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 070
                        if (startDat.CompareTo("07/15") <= 0 && 0 <= endDat.CompareTo("07/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 071
                        if (startDat.CompareTo("07/16") <= 0 && 0 <= endDat.CompareTo("07/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 072
                        if (startDat.CompareTo("07/17") <= 0 && 0 <= endDat.CompareTo("07/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 18 July, slot 200, which closes block 10.
                    case 20:
                        // 073
                        if (startDat.CompareTo("07/18") <= 0 && 0 <= endDat.CompareTo("07/18"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 11 holds slots 201–220. Cases 1–13 are 19 to 31 July and cases 14–20 are 1 to
            // 7 August. The July day is day + 18, so day 7 gives 25 July.
            if (whileCounter == 11)
            {

                switch (day)
                {
                    case 1:
                        // 074
                        if (startDat.CompareTo("07/19") <= 0 && 0 <= endDat.CompareTo("07/19"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 075
                        if (startDat.CompareTo("07/20") <= 0 && 0 <= endDat.CompareTo("07/20"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 076
                        if (startDat.CompareTo("07/21") <= 0 && 0 <= endDat.CompareTo("07/21"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 077
                        if (startDat.CompareTo("07/22") <= 0 && 0 <= endDat.CompareTo("07/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 078
                        if (startDat.CompareTo("07/23") <= 0 && 0 <= endDat.CompareTo("07/23"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 079
                        if (startDat.CompareTo("07/24") <= 0 && 0 <= endDat.CompareTo("07/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 080
                        if (startDat.CompareTo("07/25") <= 0 && 0 <= endDat.CompareTo("07/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 081
                        if (startDat.CompareTo("07/26") <= 0 && 0 <= endDat.CompareTo("07/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 082
                        if (startDat.CompareTo("07/27") <= 0 && 0 <= endDat.CompareTo("07/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 083
                        if (startDat.CompareTo("07/28") <= 0 && 0 <= endDat.CompareTo("07/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 084
                        if (startDat.CompareTo("07/29") <= 0 && 0 <= endDat.CompareTo("07/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 085
                        if (startDat.CompareTo("07/30") <= 0 && 0 <= endDat.CompareTo("07/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 31 July, slot 213, the last July slot.
                    case 13:
                        // 086
                        if (startDat.CompareTo("07/31") <= 0 && 0 <= endDat.CompareTo("07/31"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 1 August, slot 214. The August day in this block is day − 13, so day 20
                    // gives 7 August.
                    case 14:
                        // 087
                        if (startDat.CompareTo("08/01") <= 0 && 0 <= endDat.CompareTo("08/01"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 088
                        if (startDat.CompareTo("08/02") <= 0 && 0 <= endDat.CompareTo("08/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 089
                        if (startDat.CompareTo("08/03") <= 0 && 0 <= endDat.CompareTo("08/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 090
                        if (startDat.CompareTo("08/04") <= 0 && 0 <= endDat.CompareTo("08/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 091
                        if (startDat.CompareTo("08/05") <= 0 && 0 <= endDat.CompareTo("08/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 092
                        if (startDat.CompareTo("08/06") <= 0 && 0 <= endDat.CompareTo("08/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 7 August, slot 220, which closes block 11.
                    case 20:
                        // 093
                        if (startDat.CompareTo("08/07") <= 0 && 0 <= endDat.CompareTo("08/07"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 12 holds slots 221–240, which are 8 to 27 August, all in one month. The August
            // day is day + 7, so day 13 gives 20 August.
            if (whileCounter == 12)
            {

                switch (day)
                {
                    case 1:
                        // 94
                        if (startDat.CompareTo("08/08") <= 0 && 0 <= endDat.CompareTo("08/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 95
                        if (startDat.CompareTo("08/09") <= 0 && 0 <= endDat.CompareTo("08/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 96
                        if (startDat.CompareTo("08/10") <= 0 && 0 <= endDat.CompareTo("08/10"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 97
                        if (startDat.CompareTo("08/11") <= 0 && 0 <= endDat.CompareTo("08/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 98
                        if (startDat.CompareTo("08/12") <= 0 && 0 <= endDat.CompareTo("08/12"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 99
                        if (startDat.CompareTo("08/13") <= 0 && 0 <= endDat.CompareTo("08/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 100
                        if (startDat.CompareTo("08/14") <= 0 && 0 <= endDat.CompareTo("08/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 101
                        if (startDat.CompareTo("08/15") <= 0 && 0 <= endDat.CompareTo("08/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 102
                        if (startDat.CompareTo("08/16") <= 0 && 0 <= endDat.CompareTo("08/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 103
                        if (startDat.CompareTo("08/17") <= 0 && 0 <= endDat.CompareTo("08/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 104
                        if (startDat.CompareTo("08/18") <= 0 && 0 <= endDat.CompareTo("08/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 105
                        if (startDat.CompareTo("08/19") <= 0 && 0 <= endDat.CompareTo("08/19"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 13:
                        // 106
                        if (startDat.CompareTo("08/20") <= 0 && 0 <= endDat.CompareTo("08/20"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 107
                        if (startDat.CompareTo("08/21") <= 0 && 0 <= endDat.CompareTo("08/21"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 108
                        if (startDat.CompareTo("08/22") <= 0 && 0 <= endDat.CompareTo("08/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 16:
                        // 109
                        if (startDat.CompareTo("08/23") <= 0 && 0 <= endDat.CompareTo("08/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 110
                        if (startDat.CompareTo("08/24") <= 0 && 0 <= endDat.CompareTo("08/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 111
                        if (startDat.CompareTo("08/25") <= 0 && 0 <= endDat.CompareTo("08/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 112
                        if (startDat.CompareTo("08/26") <= 0 && 0 <= endDat.CompareTo("08/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 27 August, slot 240. The last four August days are in block 13.
                    case 20:
                        // 113
                        if (startDat.CompareTo("08/27") <= 0 && 0 <= endDat.CompareTo("08/27"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 13 holds slots 241–260: 28 to 31 August in cases 1–4, then 1 to 16 September
            // in cases 5–20. The September day is day − 4, so day 9 gives 5 September.
            if (whileCounter == 13)
            {

                switch (day)
                {
                    case 1:
                        // 114
                        if (startDat.CompareTo("08/28") <= 0 && 0 <= endDat.CompareTo("08/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 115
                        if (startDat.CompareTo("08/29") <= 0 && 0 <= endDat.CompareTo("08/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 116
                        if (startDat.CompareTo("08/30") <= 0 && 0 <= endDat.CompareTo("08/30"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 31 August, slot 244, the last August slot.
                    case 4:
                        // 117
                        if (startDat.CompareTo("08/31") <= 0 && 0 <= endDat.CompareTo("08/31"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 1 September, slot 245. A range "30.08" to "02.09" matches cases 3 to 6 of
                    // this block.
                    case 5:
                        // 118
                        if (startDat.CompareTo("09/01") <= 0 && 0 <= endDat.CompareTo("09/01"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 119
                        if (startDat.CompareTo("09/02") <= 0 && 0 <= endDat.CompareTo("09/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 120
                        if (startDat.CompareTo("09/03") <= 0 && 0 <= endDat.CompareTo("09/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 121
                        if (startDat.CompareTo("09/04") <= 0 && 0 <= endDat.CompareTo("09/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 122
                        if (startDat.CompareTo("09/05") <= 0 && 0 <= endDat.CompareTo("09/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 123
                        if (startDat.CompareTo("09/06") <= 0 && 0 <= endDat.CompareTo("09/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 124
                        if (startDat.CompareTo("09/07") <= 0 && 0 <= endDat.CompareTo("09/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 125
                        if (startDat.CompareTo("09/08") <= 0 && 0 <= endDat.CompareTo("09/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 126
                        if (startDat.CompareTo("09/09") <= 0 && 0 <= endDat.CompareTo("09/09"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 127
                        if (startDat.CompareTo("09/10") <= 0 && 0 <= endDat.CompareTo("09/10"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 11 September, slot 255. The inline numbers restart at 001 here a second
                    // time, but the slot keeps counting and the "09/11" literal alone decides the
                    // match.
                    case 15:
                        // 001
                        if (startDat.CompareTo("09/11") <= 0 && 0 <= endDat.CompareTo("09/11"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 002
                        if (startDat.CompareTo("09/12") <= 0 && 0 <= endDat.CompareTo("09/12"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 003
                        if (startDat.CompareTo("09/13") <= 0 && 0 <= endDat.CompareTo("09/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 004
                        if (startDat.CompareTo("09/14") <= 0 && 0 <= endDat.CompareTo("09/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 005
                        if (startDat.CompareTo("09/15") <= 0 && 0 <= endDat.CompareTo("09/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 16 September, slot 260, which closes block 13.
                    case 20:
                        // 006
                        if (startDat.CompareTo("09/16") <= 0 && 0 <= endDat.CompareTo("09/16"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 14 holds slots 261–280. Cases 1–14 are 17 to 30 September and cases 15–20 are
            // 1 to 6 October. The September day is day + 16, so day 4 gives 20 September.
            if (whileCounter == 14)
            {

                switch (day)
                {
                    case 1:
                        // 007
                        if (startDat.CompareTo("09/17") <= 0 && 0 <= endDat.CompareTo("09/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 008
                        if (startDat.CompareTo("09/18") <= 0 && 0 <= endDat.CompareTo("09/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 009
                        if (startDat.CompareTo("09/19") <= 0 && 0 <= endDat.CompareTo("09/19"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 010
                        if (startDat.CompareTo("09/20") <= 0 && 0 <= endDat.CompareTo("09/20"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 011
                        if (startDat.CompareTo("09/21") <= 0 && 0 <= endDat.CompareTo("09/21"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 012
                        if (startDat.CompareTo("09/22") <= 0 && 0 <= endDat.CompareTo("09/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 013
                        if (startDat.CompareTo("09/23") <= 0 && 0 <= endDat.CompareTo("09/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 014
                        if (startDat.CompareTo("09/24") <= 0 && 0 <= endDat.CompareTo("09/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 015
                        if (startDat.CompareTo("09/25") <= 0 && 0 <= endDat.CompareTo("09/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 016
                        if (startDat.CompareTo("09/26") <= 0 && 0 <= endDat.CompareTo("09/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 017
                        if (startDat.CompareTo("09/27") <= 0 && 0 <= endDat.CompareTo("09/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 018
                        if (startDat.CompareTo("09/28") <= 0 && 0 <= endDat.CompareTo("09/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 019
                        if (startDat.CompareTo("09/29") <= 0 && 0 <= endDat.CompareTo("09/29"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 30 September, slot 274, the last September slot.
                    case 14:
                        // 020
                        if (startDat.CompareTo("09/30") <= 0 && 0 <= endDat.CompareTo("09/30"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 1 October, slot 275. In this block the October day is day − 14, so day 20
                    // gives 6 October.
                    case 15:
                        // 021
                        if (startDat.CompareTo("10/01") <= 0 && 0 <= endDat.CompareTo("10/01"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 022
                        if (startDat.CompareTo("10/02") <= 0 && 0 <= endDat.CompareTo("10/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 023
                        if (startDat.CompareTo("10/03") <= 0 && 0 <= endDat.CompareTo("10/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 024
                        if (startDat.CompareTo("10/04") <= 0 && 0 <= endDat.CompareTo("10/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 025
                        if (startDat.CompareTo("10/05") <= 0 && 0 <= endDat.CompareTo("10/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 6 October, slot 280, which closes block 14.
                    case 20:
                        // 026
                        if (startDat.CompareTo("10/06") <= 0 && 0 <= endDat.CompareTo("10/06"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 15 holds slots 281–300, which are 7 to 26 October. The October day is day + 6,
            // so day 4 gives 10 October.
            if (whileCounter == 15)
            {

                switch (day)
                {
                    case 1:
                        // 027
                        if (startDat.CompareTo("10/07") <= 0 && 0 <= endDat.CompareTo("10/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 028
                        if (startDat.CompareTo("10/08") <= 0 && 0 <= endDat.CompareTo("10/08"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 029
                        if (startDat.CompareTo("10/09") <= 0 && 0 <= endDat.CompareTo("10/09"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 030
                        if (startDat.CompareTo("10/10") <= 0 && 0 <= endDat.CompareTo("10/10"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 031
                        if (startDat.CompareTo("10/11") <= 0 && 0 <= endDat.CompareTo("10/11"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 032
                        if (startDat.CompareTo("10/12") <= 0 && 0 <= endDat.CompareTo("10/12"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 033
                        if (startDat.CompareTo("10/13") <= 0 && 0 <= endDat.CompareTo("10/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 034
                        if (startDat.CompareTo("10/14") <= 0 && 0 <= endDat.CompareTo("10/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 035
                        if (startDat.CompareTo("10/15") <= 0 && 0 <= endDat.CompareTo("10/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 036
                        if (startDat.CompareTo("10/16") <= 0 && 0 <= endDat.CompareTo("10/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 037
                        if (startDat.CompareTo("10/17") <= 0 && 0 <= endDat.CompareTo("10/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 038
                        if (startDat.CompareTo("10/18") <= 0 && 0 <= endDat.CompareTo("10/18"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 039
                        if (startDat.CompareTo("10/19") <= 0 && 0 <= endDat.CompareTo("10/19"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 040
                        if (startDat.CompareTo("10/20") <= 0 && 0 <= endDat.CompareTo("10/20"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 041
                        if (startDat.CompareTo("10/21") <= 0 && 0 <= endDat.CompareTo("10/21"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 042
                        if (startDat.CompareTo("10/22") <= 0 && 0 <= endDat.CompareTo("10/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 043
                        if (startDat.CompareTo("10/23") <= 0 && 0 <= endDat.CompareTo("10/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 044
                        if (startDat.CompareTo("10/24") <= 0 && 0 <= endDat.CompareTo("10/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 045
                        if (startDat.CompareTo("10/25") <= 0 && 0 <= endDat.CompareTo("10/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 26 October, slot 300. October continues for five more slots in block 16.
                    case 20:
                        // 046
                        if (startDat.CompareTo("10/26") <= 0 && 0 <= endDat.CompareTo("10/26"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 16 holds slots 301–320: 27 to 31 October in cases 1–5, then 1 to 15 November
            // in cases 6–20. The November day is day − 5, so day 16 gives 11 November.
            if (whileCounter == 16)
            {

                switch (day)
                {
                    case 1:
                        // 047
                        if (startDat.CompareTo("10/27") <= 0 && 0 <= endDat.CompareTo("10/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 048
                        if (startDat.CompareTo("10/28") <= 0 && 0 <= endDat.CompareTo("10/28"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 049
                        if (startDat.CompareTo("10/29") <= 0 && 0 <= endDat.CompareTo("10/29"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 050
                        if (startDat.CompareTo("10/30") <= 0 && 0 <= endDat.CompareTo("10/30"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 31 October, slot 305, the last October slot.
                    case 5:
                        // 051
                        if (startDat.CompareTo("10/31") <= 0 && 0 <= endDat.CompareTo("10/31"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 1 November, slot 306. A range "31.10" to "01.11" matches case 5 and this
                    // case only.
                    case 6:
                        // 052
                        if (startDat.CompareTo("11/01") <= 0 && 0 <= endDat.CompareTo("11/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 053
                        if (startDat.CompareTo("11/02") <= 0 && 0 <= endDat.CompareTo("11/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 054
                        if (startDat.CompareTo("11/03") <= 0 && 0 <= endDat.CompareTo("11/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 055
                        if (startDat.CompareTo("11/04") <= 0 && 0 <= endDat.CompareTo("11/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 056
                        if (startDat.CompareTo("11/05") <= 0 && 0 <= endDat.CompareTo("11/05"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 057
                        if (startDat.CompareTo("11/06") <= 0 && 0 <= endDat.CompareTo("11/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 058
                        if (startDat.CompareTo("11/07") <= 0 && 0 <= endDat.CompareTo("11/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 059
                        if (startDat.CompareTo("11/08") <= 0 && 0 <= endDat.CompareTo("11/08"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 060
                        if (startDat.CompareTo("11/09") <= 0 && 0 <= endDat.CompareTo("11/09"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 061
                        if (startDat.CompareTo("11/10") <= 0 && 0 <= endDat.CompareTo("11/10"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 062
                        if (startDat.CompareTo("11/11") <= 0 && 0 <= endDat.CompareTo("11/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 063
                        if (startDat.CompareTo("11/12") <= 0 && 0 <= endDat.CompareTo("11/12"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 064
                        if (startDat.CompareTo("11/13") <= 0 && 0 <= endDat.CompareTo("11/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 065
                        if (startDat.CompareTo("11/14") <= 0 && 0 <= endDat.CompareTo("11/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 15 November, slot 320, which closes block 16.
                    case 20:
                        // 066
                        if (startDat.CompareTo("11/15") <= 0 && 0 <= endDat.CompareTo("11/15"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 17 holds slots 321–340. Cases 1–15 are 16 to 30 November and cases 16–20 are 1
            // to 5 December. The November day is day + 15, so day 5 gives 20 November.
            if (whileCounter == 17)
            {

                switch (day)
                {
                    case 1:
                        // 067
                        if (startDat.CompareTo("11/16") <= 0 && 0 <= endDat.CompareTo("11/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 068
                        if (startDat.CompareTo("11/17") <= 0 && 0 <= endDat.CompareTo("11/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 069
                        if (startDat.CompareTo("11/18") <= 0 && 0 <= endDat.CompareTo("11/18"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 070
                        if (startDat.CompareTo("11/19") <= 0 && 0 <= endDat.CompareTo("11/19"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 071
                        if (startDat.CompareTo("11/20") <= 0 && 0 <= endDat.CompareTo("11/20"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 072
                        if (startDat.CompareTo("11/21") <= 0 && 0 <= endDat.CompareTo("11/21"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 073
                        if (startDat.CompareTo("11/22") <= 0 && 0 <= endDat.CompareTo("11/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 074
                        if (startDat.CompareTo("11/23") <= 0 && 0 <= endDat.CompareTo("11/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 075
                        if (startDat.CompareTo("11/24") <= 0 && 0 <= endDat.CompareTo("11/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 076
                        if (startDat.CompareTo("11/25") <= 0 && 0 <= endDat.CompareTo("11/25"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 077
                        if (startDat.CompareTo("11/26") <= 0 && 0 <= endDat.CompareTo("11/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 078
                        if (startDat.CompareTo("11/27") <= 0 && 0 <= endDat.CompareTo("11/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 079
                        if (startDat.CompareTo("11/28") <= 0 && 0 <= endDat.CompareTo("11/28"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 080
                        if (startDat.CompareTo("11/29") <= 0 && 0 <= endDat.CompareTo("11/29"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 30 November, slot 335, the last November slot.
                    case 15:
                        // 081
                        if (startDat.CompareTo("11/30") <= 0 && 0 <= endDat.CompareTo("11/30"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 1 December, slot 336. In this block the December day is day − 15, so day 20
                    // gives 5 December.
                    case 16:
                        // 082
                        if (startDat.CompareTo("12/01") <= 0 && 0 <= endDat.CompareTo("12/01"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 083
                        if (startDat.CompareTo("12/02") <= 0 && 0 <= endDat.CompareTo("12/02"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 084
                        if (startDat.CompareTo("12/03") <= 0 && 0 <= endDat.CompareTo("12/03"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 085
                        if (startDat.CompareTo("12/04") <= 0 && 0 <= endDat.CompareTo("12/04"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 5 December, slot 340, which closes block 17.
                    case 20:
                        // 086
                        if (startDat.CompareTo("12/05") <= 0 && 0 <= endDat.CompareTo("12/05"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 18 holds slots 341–360, which are 6 to 25 December. The December day is day +
            // 5, so day 19 gives 24 December.
            if (whileCounter == 18)
            {

                switch (day)
                {
                    case 1:
                        // 087
                        if (startDat.CompareTo("12/06") <= 0 && 0 <= endDat.CompareTo("12/06"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 088
                        if (startDat.CompareTo("12/07") <= 0 && 0 <= endDat.CompareTo("12/07"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 089
                        if (startDat.CompareTo("12/08") <= 0 && 0 <= endDat.CompareTo("12/08"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 090
                        if (startDat.CompareTo("12/09") <= 0 && 0 <= endDat.CompareTo("12/09"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 091
                        if (startDat.CompareTo("12/10") <= 0 && 0 <= endDat.CompareTo("12/10"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 6:
                        // 092
                        if (startDat.CompareTo("12/11") <= 0 && 0 <= endDat.CompareTo("12/11"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 7:
                        // 093
                        if (startDat.CompareTo("12/12") <= 0 && 0 <= endDat.CompareTo("12/12"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 8:
                        // 094
                        if (startDat.CompareTo("12/13") <= 0 && 0 <= endDat.CompareTo("12/13"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 9:
                        // 095
                        if (startDat.CompareTo("12/14") <= 0 && 0 <= endDat.CompareTo("12/14"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 10:
                        // 096
                        if (startDat.CompareTo("12/15") <= 0 && 0 <= endDat.CompareTo("12/15"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 11:
                        // 097
                        if (startDat.CompareTo("12/16") <= 0 && 0 <= endDat.CompareTo("12/16"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 12:
                        // 098
                        if (startDat.CompareTo("12/17") <= 0 && 0 <= endDat.CompareTo("12/17"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 13:
                        // 099
                        if (startDat.CompareTo("12/18") <= 0 && 0 <= endDat.CompareTo("12/18"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 14:
                        // 100
                        if (startDat.CompareTo("12/19") <= 0 && 0 <= endDat.CompareTo("12/19"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 15:
                        // 101
                        if (startDat.CompareTo("12/20") <= 0 && 0 <= endDat.CompareTo("12/20"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 16:
                        // 102
                        if (startDat.CompareTo("12/21") <= 0 && 0 <= endDat.CompareTo("12/21"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 17:
                        // 103
                        if (startDat.CompareTo("12/22") <= 0 && 0 <= endDat.CompareTo("12/22"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 18:
                        // 104
                        if (startDat.CompareTo("12/23") <= 0 && 0 <= endDat.CompareTo("12/23"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 19:
                        // 105
                        if (startDat.CompareTo("12/24") <= 0 && 0 <= endDat.CompareTo("12/24"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // 25 December, slot 360. This is the last full block; 18 blocks × 20 = 360
                    // days.
                    case 20:
                        // 106
                        if (startDat.CompareTo("12/25") <= 0 && 0 <= endDat.CompareTo("12/25"))
                             result = Convert.ToByte(subIdent);

                        break;
                }
            }


            // Block 19 holds only slots 361–366, which are 26 to 31 December in cases 1–6. Days 7
            // to 20 fall to the default and give 0, because 360 + 7 = 367 is past the end of the
            // year.
            if (whileCounter == 19)
            {

                switch (day)
                {
                    // 26 December, slot 361. A range that ends on "31.12" includes every case of
                    // this block from its start date onward.
                    case 1:
                        // 107
                        if (startDat.CompareTo("12/26") <= 0 && 0 <= endDat.CompareTo("12/26"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 2:
                        // 108
                        if (startDat.CompareTo("12/27") <= 0 && 0 <= endDat.CompareTo("12/27"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 3:
                        // 109
                        if (startDat.CompareTo("12/28") <= 0 && 0 <= endDat.CompareTo("12/28"))
                             result = Convert.ToByte(subIdent);

                        break;


                    case 4:
                        // 110
                        if (startDat.CompareTo("12/29") <= 0 && 0 <= endDat.CompareTo("12/29"))
                             result = Convert.ToByte(subIdent);

                        break;

                    case 5:
                        // 111
                        if (startDat.CompareTo("12/30") <= 0 && 0 <= endDat.CompareTo("12/30"))
                             result = Convert.ToByte(subIdent);

                        break;


                    // 31 December, slot 366, the last date in the grid. "12/31" is the largest
                    // MM/DD, so any range starting on or before it and ending on it matches.
                    case 6:
                        // 112
                        if (startDat.CompareTo("12/31") <= 0 && 0 <= endDat.CompareTo("12/31"))
                             result = Convert.ToByte(subIdent);

                        break;

                    // Any day value without a case lands here, including 7 to 20, 0 and values
                    // above 20. None of them has a calendar date in this block.
                    default:
                        // Sets 0 explicitly. result already starts at 0, and no other block runs
                        // in the same call, so the value is the same as if this branch were
                        // absent.
                        result = 0;

                        break;
                }
            }


            // Block 20 has no dates. Slots 381–400 lie beyond the 366-day year, so every case
            // returns 0 whatever the range or subIdent, and subIdent is never parsed, so even a
            // non-numeric subIdent cannot throw here.
            if (whileCounter == 20)
            {

                // Day values outside 1–20 match no case but still give 0, because result starts at
                // 0.
                switch (day)
                {
                    // Slot 381, (20 − 1) × 20 + 1, has no date. The assignment keeps the 0 that
                    // result already holds.
                    case 1:
                        result = 0;

                        break;

                    case 2:
                        result = 0;

                        break;

                    case 3:
                        result = 0;

                        break;


                    case 4:
                        result = 0;

                        break;

                    case 5:
                        result = 0;

                        break;


                    case 6:
                        result = 0;

                        break;

                    case 7:
                        result = 0;

                        break;

                    case 8:
                        result = 0;

                        break;

                    case 9:
                        result = 0;

                        break;

                    case 10:
                        result = 0;

                        break;

                    case 11:
                        result = 0;

                        break;

                    case 12:
                        result = 0;

                        break;


                    case 13:
                        result = 0;

                        break;


                    case 14:
                        result = 0;

                        break;


                    case 15:
                        result = 0;

                        break;


                    case 16:
                        result = 0;

                        break;

                    case 17:
                        result = 0;

                        break;

                    case 18:
                        result = 0;

                        break;

                    case 19:
                        result = 0;

                        break;

                    // Slot 400, the last position the arguments can address. Like every case in
                    // this block, it gives 0.
                    case 20:
                        result = 0;

                        break;
                }
            }
                    // Returns 0 or the parsed subIdent. A caller cannot tell a day outside the
                    // range from a subIdent of "0", because both give 0.
                    return result;
        }

        #endregion


        /// <summary>
        /// Writes one block of twenty byte values to the calendar days of the same grid that
        /// CalculateOrderDate uses. subprogramNum N covers the dates of whileCounter N, and the
        /// k-th value after subprogramNum goes to slot k. Example: subprogramNum 2 writes
        /// dataToRec15, the 11th value, to day "31" month "01", and dataToRec16 to "01" "02".
        /// Values 1–18 write all twenty, 19 writes only the first six, and any other number writes
        /// nothing and opens no connection.
        /// </summary>
        public void SortReturnedDates(
            byte subprogramNum,
            byte dataToRec5, byte dataToRec6, byte dataToRec7, byte dataToRec8, byte dataToRec9,
            byte dataToRec10, byte dataToRec11, byte dataToRec12, byte dataToRec13, byte dataToRec14,
            byte dataToRec15, byte dataToRec16, byte dataToRec17, byte dataToRec18, byte dataToRec19,
            byte dataToRec20, byte dataToRec21, byte dataToRec22, byte dataToRec23, byte dataToRec24)
        {

            #region Convert data to string and change them to TIMESTAMP

            // Each byte becomes its decimal text, padded on the left with '0' to at least two
            // characters: 7 becomes "07", 0 becomes "00", and 123 stays "123" because PadLeft
            // never shortens. The numbering is shifted by four, so tempDateK always comes from
            // dataToRec(K + 4).
            string tempDate1 = Convert.ToString(dataToRec5).PadLeft(2, '0');
            string tempDate2 = Convert.ToString(dataToRec6).PadLeft(2, '0');
            string tempDate3 = Convert.ToString(dataToRec7).PadLeft(2, '0');
            string tempDate4 = Convert.ToString(dataToRec8).PadLeft(2, '0');
            string tempDate5 = Convert.ToString(dataToRec9).PadLeft(2, '0');

            // Values six to ten of the block. tempDate6 to tempDate10 feed slots 6 to 10 of
            // whichever case the switch selects.
            string tempDate6 = Convert.ToString(dataToRec10).PadLeft(2, '0');
            string tempDate7 = Convert.ToString(dataToRec11).PadLeft(2, '0');
            string tempDate8 = Convert.ToString(dataToRec12).PadLeft(2, '0');
            string tempDate9 = Convert.ToString(dataToRec13).PadLeft(2, '0');
            string tempDate10 = Convert.ToString(dataToRec14).PadLeft(2, '0');

            // Values eleven to fifteen. In cases 2 and 5, tempDate11 is the last day of a month
            // (31 January, 31 March), so a month change falls inside this group.
            string tempDate11 = Convert.ToString(dataToRec15).PadLeft(2, '0');
            string tempDate12 = Convert.ToString(dataToRec16).PadLeft(2, '0');
            string tempDate13 = Convert.ToString(dataToRec17).PadLeft(2, '0');
            string tempDate14 = Convert.ToString(dataToRec18).PadLeft(2, '0');
            string tempDate15 = Convert.ToString(dataToRec19).PadLeft(2, '0');

            // All twenty strings are built before the switch, even when subprogramNum matches no
            // case, so conversion never depends on which case runs.
            string tempDate16 = Convert.ToString(dataToRec20).PadLeft(2, '0');
            string tempDate17 = Convert.ToString(dataToRec21).PadLeft(2, '0');
            string tempDate18 = Convert.ToString(dataToRec22).PadLeft(2, '0');
            string tempDate19 = Convert.ToString(dataToRec23).PadLeft(2, '0');
            // tempDate20 feeds slot 20. For subprogramNum 19 it and tempDate7 to tempDate19 are
            // built but never written, because that block has only six dates.
            string tempDate20 = Convert.ToString(dataToRec24).PadLeft(2, '0');

            #endregion

            // subprogramNum picks which twenty days of the 366-day grid receive the values. Each
            // call lists the day first and the month second, so ("05", "03") is 5 March. Values 0
            // and 20–255 match no case, so the call returns without touching the database.
            switch (subprogramNum)
            {
                // Days 1 to 20 January. tempDateK goes to day K of month "01", so here the day
                // text equals the slot number.
                case 1:
                    // A new connection is built from the "connectionStringDataPort" entry in the
                    // application configuration every time a case runs. If that entry is missing,
                    // ConnectionStrings returns null and reading ConnectionString throws
                    // NullReferenceException before anything is written. The using statement
                    // disposes the connection when the block ends, also when an insert throws.
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        // The connection is opened before it is passed to InsertSubprogram as the
                        // last argument. Whatever InsertSubprogram returns is run at once with
                        // ExecuteNonQuery on this open connection.
                        connectionSQLiteDataPort.Open();

                        // The calls run one after another in slot order. No transaction is started
                        // in this method, so if one call throws, the rest of the case is skipped
                        // while the using block still closes the connection. The arguments are the
                        // day, the month and the padded value.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "01", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "01", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "01", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "01", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "01", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "01", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "01", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "01", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "01", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        // Slot 10, 10 January, takes tempDate10, which is dataToRec14.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "01", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "01", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "01", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "01", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "01", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "01", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "01", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "01", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "01", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "01", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // Slot 20, 20 January, takes the last value, dataToRec24. This matches
                        // whileCounter 1, day 20 in CalculateOrderDate.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "01", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }

                    // Leaves the switch once the connection is disposed, so only one block is
                    // written per call.
                    break;

                // Days 21 January to 9 February. tempDate1–11 go to 21–31 January and
                // tempDate12–20 go to 1–9 February, matching block 2 of CalculateOrderDate.
                case 2:
                    // Builds and opens its connection the same way as case 1, so a call holds
                    // exactly one connection while its case runs.
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        // The day text is slot + 20 in this block while the month stays "01":
                        // tempDate1 goes to 21 January.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "01", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "01", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "01", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "01", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "01", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "01", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "01", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "01", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "01", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "01", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 31 January is the last January slot. The next line changes the month
                        // argument to "02" and restarts the day at "01".
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "01", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 February takes the 12th value, dataToRec16. It matches block 2, day 12
                        // (slot 32) in CalculateOrderDate.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "02", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "02", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "02", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "02", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "02", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "02", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "02", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "02", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 9 February takes tempDate20, which is dataToRec24.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "02", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 10 to 29 February. The day text is slot + 9, so tempDate1 goes to "10" and
                // tempDate20 goes to "29".
                case 3:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        // 10 February, slot 41 of the year, receives the first value of this
                        // block.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "02", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "02", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "02", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "02", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "02", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "02", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "02", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "02", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "02", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "02", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "02", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "02", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "02", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "02", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "02", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "02", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "02", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "02", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "02", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // Writes day "29" month "02" on every call with subprogramNum 3, because
                        // the grid always counts 29 February whatever the year.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "02", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 1 to 20 March, all in one month. Each day text equals its slot in the
                // block, as in block 4 of CalculateOrderDate.
                case 4:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        // 1 March is year slot 61 in this grid, since 29 February was written by
                        // case 3.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "03", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "03", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "03", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "03", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "03", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "03", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "03", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "03", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "03", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "03", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "03", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "03", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "03", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "03", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "03", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "03", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "03", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "03", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "03", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 20 March, the last of case 4. Case 5 continues with 21 March.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "03", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 21 March to 9 April. The month changes after tempDate11 (31 March), like
                // block 5 of CalculateOrderDate.
                case 5:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "03", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "03", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "03", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "03", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "03", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "03", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "03", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "03", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "03", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "03", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 31 March takes tempDate11, which is dataToRec15.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "03", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 April takes the 12th value, dataToRec16. From here the day text is
                        // slot − 11.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "04", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "04", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "04", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "04", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "04", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "04", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "04", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "04", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 9 April, the last slot of case 5, takes dataToRec24.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "04", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 10 to 29 April. The day text is slot + 9, so tempDate6 goes to "15".
                case 6:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "04", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "04", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "04", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "04", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "04", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "04", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "04", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "04", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "04", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "04", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "04", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "04", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "04", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "04", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "04", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "04", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "04", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "04", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "04", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 29 April takes tempDate20. 30 April is written by case 7.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "04", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // 30 April takes tempDate1, and tempDate2–20 go to 1–19 May. This matches block 7
                // of CalculateOrderDate.
                case 7:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        // The only April row of case 7. Its slot is 121 in the year.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "04", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 May takes tempDate2, so in this case the May day is one less than the
                        // value's position.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "05", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "05", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "05", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "05", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "05", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "05", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "05", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "05", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "05", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "05", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "05", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "05", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "05", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "05", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "05", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "05", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "05", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "05", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 19 May takes tempDate20. Case 8 continues with 20 May.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "05", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 20 May to 8 June. The month changes after tempDate12 (31 May).
                case 8:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "05", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "05", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "05", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "05", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "05", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "05", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "05", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "05", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "05", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "05", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "05", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 31 May takes tempDate12, which is dataToRec16.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "05", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 June takes the 13th value, dataToRec17. It matches block 8, day 13 in
                        // CalculateOrderDate.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "06", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "06", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "06", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "06", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "06", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "06", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "06", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 8 June, the last slot of case 8.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "06", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();

                    }
                    break;

                // Days 9 to 28 June. The day text is slot + 8.
                case 9:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "06", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "06", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "06", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "06", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "06", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "06", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "06", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "06", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "06", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "06", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "06", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "06", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "06", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "06", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "06", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "06", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "06", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "06", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "06", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 28 June takes tempDate20. The last two June days open case 10.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "06", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 29 and 30 June in tempDate1–2, then 1 to 18 July.
                case 10:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "06", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "06", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 July takes the third value, dataToRec7. From here the July day is slot
                        // − 2.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "07", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "07", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "07", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "07", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "07", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "07", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "07", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "07", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "07", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "07", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "07", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "07", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "07", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "07", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "07", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "07", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "07", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 18 July, the last slot of case 10.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "07", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();

                    }
                    break;

                // Days 19 July to 7 August. The month changes after tempDate13 (31 July).
                case 11:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "07", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "07", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "07", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "07", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "07", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "07", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "07", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "07", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "07", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "07", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "07", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "07", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 31 July takes tempDate13, which is dataToRec17.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "07", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 August takes the 14th value, dataToRec18. It matches block 11, day 14
                        // in CalculateOrderDate.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "08", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "08", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "08", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "08", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "08", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "08", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "08", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();

                    }
                    break;

                // Days 8 to 27 August, all in one month. The day text is slot + 7.
                case 12:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "08", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "08", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "08", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "08", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "08", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "08", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "08", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "08", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "08", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "08", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "08", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "08", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "08", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "08", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "08", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "08", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "08", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "08", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "08", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 27 August takes tempDate20. The last four August days open case 13.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "08", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 28 to 31 August in tempDate1–4, then 1 to 16 September.
                case 13:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "08", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "08", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "08", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 31 August takes tempDate4, which is dataToRec8.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "08", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 1 September takes the fifth value, dataToRec9. From here the day text is
                        // slot − 4.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "09", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "09", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "09", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "09", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "09", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "09", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "09", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "09", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "09", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "09", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "09", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "09", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "09", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "09", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "09", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 16 September, the last slot of case 13.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "09", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 17 September to 6 October. 30 September takes tempDate14 and October starts
                // at tempDate15.
                case 14:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "09", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "09", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "09", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "09", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "09", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "09", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "09", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "09", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "09", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "09", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "09", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "09", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "09", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 30 September takes tempDate14, which is dataToRec18.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "09", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 1 October takes the 15th value, dataToRec19. It matches block 14, day 15
                        // in CalculateOrderDate.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "10", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "10", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "10", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "10", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "10", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 6 October, the last slot of case 14.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "10", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 7 to 26 October. The day text is slot + 6.
                case 15:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "10", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "10", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "10", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "10", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "10", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "10", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "10", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "10", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "10", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "10", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "10", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "10", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "10", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "10", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "10", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "10", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "10", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "10", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "10", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 26 October takes tempDate20. Case 16 continues with 27 October.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "10", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();

                    }
                    break;

                // Days 27 to 31 October in tempDate1–5, then 1 to 15 November from tempDate6.
                case 16:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "10", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "10", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "10", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "10", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 31 October takes tempDate5, which is dataToRec9.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "10", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 1 November takes the sixth value, dataToRec10. From here the day text is
                        // slot − 5.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "11", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "11", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "11", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "11", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "11", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "11", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "11", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "11", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "11", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "11", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "11", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "11", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "11", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "11", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 15 November, the last slot of case 16.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "11", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();

                    }
                    break;

                // Days 16 to 30 November in tempDate1–15, then 1 to 5 December from tempDate16.
                case 17:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "11", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "11", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "11", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "11", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "11", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "11", tempDate6, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "11", tempDate7, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "11", tempDate8, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "11", tempDate9, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "11", tempDate10, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "11", tempDate11, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "11", tempDate12, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "11", tempDate13, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "11", tempDate14, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 30 November takes tempDate15, which is dataToRec19.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "11", tempDate15, connectionSQLiteDataPort).ExecuteNonQuery();

                        // 1 December takes the 16th value, dataToRec20. It matches block 17, day
                        // 16 in CalculateOrderDate.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("01", "12", tempDate16, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("02", "12", tempDate17, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("03", "12", tempDate18, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("04", "12", tempDate19, connectionSQLiteDataPort).ExecuteNonQuery();
                        // 5 December, the last slot of case 17.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("05", "12", tempDate20, connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    break;

                // Days 6 to 25 December. The day text is slot + 5, so tempDate10 goes to "15".
                case 18:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("06", "12", tempDate1, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("07", "12", tempDate2, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("08", "12", tempDate3, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("09", "12", tempDate4, connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("10", "12", tempDate5, connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("11", "12", tempDate6,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("12", "12", tempDate7,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("13", "12", tempDate8,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("14", "12", tempDate9,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("15", "12", tempDate10,connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("16", "12", tempDate11,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("17", "12", tempDate12,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("18", "12", tempDate13,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("19", "12", tempDate14,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("20", "12", tempDate15,connectionSQLiteDataPort).ExecuteNonQuery();

                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("21", "12", tempDate16,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("22", "12", tempDate17,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("23", "12", tempDate18,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("24", "12", tempDate19,connectionSQLiteDataPort).ExecuteNonQuery();
                        // 25 December takes tempDate20. This is the last case that writes all
                        // twenty values.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("25", "12", tempDate20,connectionSQLiteDataPort).ExecuteNonQuery();

                    }
                    break;

                // Only 26 to 31 December, six slots. tempDate7–20 are ignored, which matches block
                // 19 of CalculateOrderDate, where slots above 6 return 0.
                case 19:
                    using (connectionSQLiteDataPort = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
                    {
                        connectionSQLiteDataPort.Open();
                        // 26 December takes tempDate1, which is dataToRec5.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("26", "12", tempDate1,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("27", "12", tempDate2,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("28", "12", tempDate3,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("29", "12", tempDate4,connectionSQLiteDataPort).ExecuteNonQuery();
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("30", "12", tempDate5,connectionSQLiteDataPort).ExecuteNonQuery();

                        // 31 December takes tempDate6, which is dataToRec10. It is the last row
                        // any call can write.
                        NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures.DataPort.InsertSubprogram("31", "12", tempDate6,connectionSQLiteDataPort).ExecuteNonQuery();
                    }
                    // After this case the switch ends. Any subprogramNum without a case reaches
                    // the end of the method having written nothing.
                    break;

            }
        }
    }
}
