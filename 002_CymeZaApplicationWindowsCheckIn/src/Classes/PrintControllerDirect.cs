/*
 * Builds ZPL label programs for check-in, receipt, authorization, youth, asset and test tags, and
 * sends them to the label printer through PrintZPL. PrintTags reads each entry's "<type>" value
 * and routes the entry to a private builder. That builder reads "<fieldN>" keys from the
 * SortedList and returns one complete ^XA…^XZ label, and PrintTags sends all the labels
 * concatenated in a single print call. Most builders check the shared hasChurchLogo flag, which
 * loadLogos sets, so LoadLogo has to run before printing for the CHURCH graphic to appear. A
 * failed printer connection shows an OK/Cancel dialog, and other errors go to
 * AppController.handleException.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.PrintServices.ZPL;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
    /// <summary>
    /// The logo flag lives on the instance, so only the instance that ran LoadLogo adds the logo
    /// graphic to its labels.
    /// </summary>
    public class PrintControllerDirect
    {
        /// <summary>
        /// Every builder uses this controller in its catch block, and several read formats or the
        /// time from it, so it must be assigned before any print method runs.
        /// </summary>
        private AppController appController = null;

        /// <summary>
        /// Holds the list most recently passed to PrintTags. In this class it is only read during
        /// that call.
        /// </summary>
        private ArrayList tagList = null;

        /// <summary>
        /// Set by loadLogos once a non-empty logo image has been fetched and sent. Builders test it
        /// before recalling the CHURCH graphic, and nothing in this class sets it back to false.
        /// </summary>
        private bool hasChurchLogo = false;

        public PrintControllerDirect()
        {
        }

        
        public AppController AppController
        {
            get
            {
                return appController;
            }
            set
            {
                appController = value;
            }
        }

        /// <summary>
        /// Call this after AppController is assigned and before printing tags, so that
        /// hasChurchLogo reflects whether a logo was uploaded.
        /// </summary>
        public void LoadLogo()
        {
            loadLogos();
        }

        
        /// <summary>
        /// Each element must be a SortedList that holds a TagType under "&lt;type&gt;" plus the
        /// "&lt;fieldN&gt;" values its builder reads. If "&lt;type&gt;" is missing, IndexOfKey
        /// returns -1 and GetByIndex throws; the outer catch passes that to handleException and
        /// nothing from the batch prints. A builder that fails returns null, and
        /// StringBuilder.Append(null) adds nothing, so only that label is dropped while the rest
        /// still print.
        /// </summary>
        public void PrintTags(ArrayList values)
        {
            try
            {  
                StringBuilder tagCommands = new StringBuilder();
                tagList = values;
                IEnumerator it = tagList.GetEnumerator();
                while (it.MoveNext())
                {
                    SortedList tagValues = (SortedList)it.Current;
                    // General and any value without its own case fall through to printGeneral.
                    TagType type = (TagType)tagValues.GetByIndex(tagValues.IndexOfKey("<type>"));
                    switch (type)
                    {
                        case TagType.Childern:
                            tagCommands.Append(printChildren(tagValues));
                            break;
                        case TagType.ChildrenReceipt:
                            tagCommands.Append(printReceipt(tagValues));
                            break;
                        case TagType.JrHigh:
                            tagCommands.Append(printJrHigh(tagValues));
                            break;
                        case TagType.SrHigh:
                            tagCommands.Append(printSrHigh(tagValues));
                            break;
                        case TagType.AuthorizationForm:
                            tagCommands.Append(printAuthorizationForm(tagValues));
                            break;
                        case TagType.AuthorizationLegal:
                            tagCommands.Append(printAuthorizationLegalForm(tagValues));
                            break;
                        case TagType.C3:
                            tagCommands.Append(printC3(tagValues));
                            break;
                        case TagType.C3Vol:
                            tagCommands.Append(printC3Vol(tagValues));
                            break;
                        default:
                            tagCommands.Append(printGeneral(tagValues));
                            break;
                    }
                }

                // An empty list, or a batch where every builder returned null, sends nothing to
                // the printer.
                if (tagCommands.Length > 0)
                {
                    // Send tags to the printer.
                    try
                    {
                        // All labels go out in one Print call, so the printer receives the whole
                        // batch as one ZPL stream.
                        PrintZPL.Print(tagCommands.ToString());
                    }
                    catch (CommException)
                    {
                        // CommException is caught inside the outer try, so a connection failure
                        // shows the printer dialog instead of reaching the generic handler.
                        ShowPrinterWarning();
                    }
                }
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
        }
        
        /// <summary>
        /// Prints a label with machine name, time, date, version and an alignment bracket. A
        /// connection failure shows the printer dialog, and any other error goes to
        /// handleException.
        /// </summary>
        public void PrintTestTag()
        {
            try
            {
                try
                {
                    PrintZPL.Print(printTestLabel());
                }
                catch (CommException)
                {
                    ShowPrinterWarning();
                }
            }
            catch (Exception ex)
            {
                AppController.handleException(ex);
            }
        }

        /// <summary>
        /// Sends a label that has only the header and end commands and no fields, so a connection
        /// problem surfaces as a CommException and the printer dialog.
        /// </summary>
        public void PrintTestPing()
        {
            try
            {
                try
                {
                    PrintZPL.Print(printTestPing());
                }
                catch (CommException)
                {
                    ShowPrinterWarning();
                }
            }
            catch (Exception ex)
            {
                AppController.handleException(ex);
            }
        }

        /// <summary>
        /// Builds a single asset tag and sends it by itself.
        /// </summary>
        public void PrintAssetTag(SortedList values)
        {
            SendAssetTagToPrinter(printAssetTag(values));
        }

        /// <summary>
        /// Concatenates every tag into one string and sends it with a single call. Unlike
        /// PrintTags, this sends even when the list is empty or every builder returned null,
        /// passing an empty string to PrintZPL.Print.
        /// </summary>
        public void PrintAssetTag(List<SortedList> commands)
        {
            StringBuilder record = new StringBuilder();
            foreach (SortedList item in commands)
            {
                record.Append(printAssetTag(item));
            }
            SendAssetTagToPrinter(record.ToString());
        }

        /// <summary>
        /// Send step shared by both asset-tag overloads: connection failures open the printer
        /// dialog, and any other exception goes to handleException.
        /// </summary>
        private void SendAssetTagToPrinter(string command)
        {
            try
            {
                PrintZPL.Print(command);
            }
            catch (CommException)
            {
                ShowPrinterWarning();
            }
            catch (Exception ex)
            {
                AppController.handleException(ex);
            }

        }

        /// <summary>
        /// Read from the "&lt;type&gt;" entry of each tag. Every value except General has its own
        /// case in PrintTags.
        /// </summary>
        public enum TagType 
        {
            General = 0,
            Childern = 1,
            ChildrenReceipt = 2,
            AuthorizationForm = 3,
            AuthorizationLegal = 4,
            JrHigh = 5,
            SrHigh = 6,
            C3 = 7,
            C3Vol = 8
        };

        /// <summary>
        /// Standard name tag. The top has the group and a second line at the left and an optional
        /// framed assignment at the right, followed by a pager or receipt line, a host line and the
        /// date. A heavy rule comes next, then the name and code row and an optional inverted title
        /// bar. Font sizes step down with text length so long values stay inside their areas. Any
        /// failure, such as a missing key, a null string or a wrong cast, goes to handleException
        /// and returns null.
        /// </summary>
        private string printGeneral(SortedList tagValues)
        {

            try
            {
                // ^XA starts the label, ^PW609 sets the print width to 609 dots, and ^PON and ^FWN
                // set normal print and field orientation. Every builder starts with this same
                // header.
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                string size = "90,90";
                // Group height by length: up to 9 characters prints at 90, 10 to 15 at 75, and
                // over 15 at 60. For example, a 12-character group prints at 75,75.
                string group = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>"));
                if (group.Length > 15) size = "60,60";
                else if (group.Length > 9) size = "75,75";
                label.Append("^FO20,32^A0," + size + "^FD" + group + "^FS");
                label.Append("^FO20,120^A0,60,60^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");
                
                // Assigned label text.
                string assigned = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field7>"));
                // The assignment sits in a 155-dot ^FB block, and its font shrinks with length: 1
                // character at 95, 2 at 75, 3 to 5 at 60, 6 to 10 at 45, and over 10 at 30 across
                // up to two lines. Every branch draws the same 160x105 frame with a 4-dot border,
                // and an empty string draws neither.
                if (assigned.Length > 10)
                {
                    label.Append("^FO445,30^FB155,2,0,C^A0,30,30^FD" + assigned + "^FS");
                    label.Append("^FO440,20^GB160,105,4^FS");
                }
                else if (assigned.Length >= 6)
                {
                    label.Append("^FO445,30^FB155,2,0,C^A0,45,45^FD" + assigned + "^FS");
                    label.Append("^FO440,20^GB160,105,4^FS");
                }
                else if (assigned.Length > 2)
                {
                    label.Append("^FO445,30^FB155,2,0,C^A0,60,60^FD" + assigned + "^FS");
                    label.Append("^FO440,20^GB160,105,4^FS");
                }
                else if (assigned.Length == 2)
                {
                    label.Append("^FO445,30^FB155,2,0,C^A0,75,75^FD" + assigned + "^FS");
                    label.Append("^FO440,20^GB160,105,4^FS");
                }
                else if (assigned.Length == 1)
                {
                    label.Append("^FO445,30^FB155,2,0,C^A0,95,95^FD" + assigned + "^FS");
                    label.Append("^FO440,20^GB160,105,4^FS");
                }

                string pager = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field12>"));
                string receipt = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field13>"));
                // The pager takes priority over the receipt, so at most one of the two prints at y
                // 180. The receipt is cut to its first 25 characters.
                if (pager.Length > 0)
                {
                    label.Append("^FO20,180^A0,30,30^FDPager: " + pager + "^FS");
                }
                else if (receipt.Length > 0)
                {
                    if (receipt.Length > 25)
                    {
                        receipt = receipt.Substring(0, 25);
                    }
                    label.Append("^FO20,180^A0,30,30^FD" + receipt + "^FS");
                }
                string hostname = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field3>"));
                // Host text is cut to 25 characters in the same way, keeping it on one line at y
                // 220.
                if (hostname.Length > 25)
                {
                    hostname = hostname.Substring(0, 25);
                }
                label.Append("^FO20,220^A0,25,25^FD" + hostname + "^FS");
                DateTime date = (DateTime)tagValues.GetByIndex(tagValues.IndexOfKey("<field4>"));
                // Prints the weekday name, then the controller's month/day and short time
                // patterns, formatted with the thread's current culture.
                label.Append("^FO20,250^A0,25,25^FD" + date.ToString("dddd, " + AppController.MonthDayPattern + " " + AppController.ShortTimePattern) + "^FS");

                // ^XGR:CHURCH,1,1 recalls the graphic named CHURCH from printer memory R: at 1x
                // scale. It is requested only after loadLogos found and sent an image.
                if (hasChurchLogo)
                {
                    label.Append("^FO325,160^XGR:CHURCH,1,1^FS");
                }
                // ^GB595,0,10 draws a horizontal rule 595 dots long and 10 thick, separating the
                // header area from the name row.
                label.Append("^FO15,290^GB595,0,10^FS");

                string name = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field5>"));
                // Name sizes: up to 14 characters at 60, 15 to 18 at 45, 19 to 28 at 30, 29 to 40
                // at 25, and over 40 at 20. For example, a 20-character name prints at 30,30.
                size = "60,60";
                if (name.Length > 40) size = "20,20";
                else if (name.Length > 28) size = "25,25";
                else if (name.Length > 18) size = "30,30";
                else if (name.Length > 14) size = "45,45";
                label.Append("^FO20,310^A0," + size + "^FD" + name + "^FS");

                string code = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field6>"));
                // Codes of up to 5 characters print large on one line. Longer codes use a
                // right-justified two-line block at 30 so they fit the 155-dot width beside the
                // name.
                if (code.Length > 5)
                {
                    label.Append("^FO445,306^FB155,2,0,R^A0,30,30^FD" + code + "^FS");
                }
                else
                {
                    label.Append("^FO445,306^FB155,1,0,R^A0,75,75^FD" + code + "^FS");
                }

                label.Append("^FO15,370^GB595,0,3^FS");
                string labelTitle = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field8>"));
                if (labelTitle.Length > 0)
                {
                    label.Append("^FO18,380^A0,25,25^FD" + labelTitle + "^FS");
                    // ^LRY turns on reverse printing, and the solid box (its thickness equals its
                    // 45-dot height) inverts the title already placed under it, so the title
                    // prints light on a dark bar.
                    label.Append("^LRY^FO15,373^GB595,45,45^FS");
                }
                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            // Reached only after an exception. PrintTags appends nothing for a null result.
            return null;
        }

        /// <summary>
        /// Children tag. It follows the printGeneral layout but draws a fixed 100-point assignment
        /// in a 105x105 frame and adds a pager line only when one is present. The host text is not
        /// truncated, the security code is always 75, and the name uses two sizes: over 16
        /// characters at 45, otherwise 60.
        /// </summary>
        private string printChildren(SortedList tagValues)
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                string size = "90,90";
                string group = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>"));
                if (group.Length > 15) size = "60,60";
                else if (group.Length > 9) size = "75,75";
                label.Append("^FO15,32^A0," + size + "^FD" + group + "^FS");
                label.Append("^FO15,120^A0,60,60^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");
                string assigned = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field7>"));
                if (assigned.Length > 0)
                {
                    label.Append("^FO510,35^A0,100,100^FD" + assigned + "^FS");
                    label.Append("^FO485, 20^GB105,105,7^FS");
                }

                string pager = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field12>"));
                if (pager.Length > 0)
                {
                    label.Append("^FO15,180^A0,30,30^FDPager: " + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field12>")) + "^FS");
                }
                label.Append("^FO15,220^A0,25,25^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field3>")) + "^FS");
                DateTime date = (DateTime)tagValues.GetByIndex(tagValues.IndexOfKey("<field4>"));
                label.Append("^FO15,250^A0,25,25^FD" + date.ToString("dddd, " + AppController.MonthDayPattern + " " + AppController.ShortTimePattern) + "^FS");

                if (hasChurchLogo)
                {
                    label.Append("^FO320,160^XGR:CHURCH,1,1^FS");
                }
                label.Append("^FO3,290^GB600,0,10^FS");

                // Childs name.
                size = "60,60";
                string name = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field5>"));
                if (name.Length > 16) size = "45,45";
                label.Append("^FO15,310^A0," + size + "^FD" + name + "^FS");

                // Security code. 
                label.Append("^FO440,306^A0,75,75^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field6>")) + "^FS");
                label.Append("^FO3,370^GB600,0,3^FS");

                string labelTitle = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field8>"));
                if (labelTitle.Length > 0) label.Append("^FO12,385^A0,25,25^FD" + labelTitle + "^FS");

                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Receipt with two identical halves separated by a dashed cut line. Each half shows
        /// &lt;field1&gt;, a "Receipt" title and &lt;field2&gt; in large type over an inverted box,
        /// plus the logo when one was loaded.
        /// </summary>
        private string printReceipt(SortedList tagValues)
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                // Header
                label.Append("^FO175,12^A0,20,20^FDRetain receipt for child pickup^FS");

                // First child name
                label.Append("^FO65,50^A0,45,45^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>")) + "^FS");
                // Second child name
                label.Append("^FO375,50^A0,45,45^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>")) + "^FS");

                // First receipt title
                label.Append("^FO110,113^A0,30,30^FDReceipt^FS");
                // Second receipt title
                label.Append("^FO410,113^A0,30,30^FDReceipt^FS");

                // First receipt code
                label.Append("^FO85,145^A0,90,90^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");
                // Second receipt code
                label.Append("^FO385,145^A0,90,90^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");

                // Draw a box behind the receipt cods
                label.Append("^LRY^FO15,100^GB290,127,127^FS");
                // With reverse printing on, each solid box inverts the title and code beneath it.
                // The left box starts at x 15 and is 290 wide, the right starts at x 320 and is
                // 285 wide, and both are 127 tall from y 100.
                label.Append("^LRY^FO320,100^GB285,127,127^FS");

                if (hasChurchLogo)
                {
                    label.Append("^FO20,260^XGR:CHURCH,1,1^FS");
                    label.Append("^FO325,260^XGR:CHURCH,1,1^FS");
                }

                // Draw the center cut line
                for (int y = 30; y < 400; y += 20)
                    label.Append("^FO312," + ((int)y).ToString() + "^GB0,10,1^FS");
                
                // The loop above draws 1-dot-wide, 10-dot-tall dashes at x 312 every 20 dots from
                // y 30 to 390, 19 dashes in all, between the two halves.
                label.Append("^XZ");
                
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }


        /// <summary>
        /// Senior-high sticker. Two name lines are centered in a 350-dot block, with an optional
        /// assignment and framed building text at top right and a fixed site line. A program
        /// caption prints for two specific &lt;field3&gt; values, and the bottom row holds the
        /// class name and a right-aligned month/day.
        /// </summary>
        private string printSrHigh(SortedList tagValues)
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");

                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                label.Append("^FO10,40^A0,60,60^FB350,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>")) + "^FS");
                label.Append("^FO10,105^A0,45,45^FB350,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");

                // Assigned label text.
                string assigned = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field6>"));
                if (assigned.Length > 0)
                {
                    label.Append("^FO370,20^A0,75,75^FD" + assigned + "^FS");
                }
                string bldg = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field7>"));
                if (bldg.Length > 0)
                {
                    label.Append("^FO380,30^A0,75,75^FD" + bldg + "^FS");
                    label.Append("^FO370, 20^GB230,80,7^FS");
                }

                label.Append("^FO20,270^A0,30,30^FDriversidechapel.example^FS");

                // Special string because I want The Mix and The Foundry to appear on the sticker.
                string src = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field3>"));
                // These are exact, case-sensitive matches. Any other source prints no caption at
                // top right.
                if (src.Equals("The Mix"))
                {
                    label.Append("^FO450,120^FB150,2,0,C^A0,60,60^FDThe Mix^FS");
                }
                else if (src.Equals("The Foundry"))
                {
                    label.Append("^FO380,120^FB200,2,0,C^A0,60,60^FDThe Foundry^FS");
                }
                label.Append("^FO3,310^GB600,0,8^FS");
                string classname = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field5>"));
                // The class name is skipped when it equals the source, so a program name already
                // captioned above is not repeated on the bottom row. A null class name throws here
                // and ends in the catch.
                if (!classname.Equals(src))
                {
                    label.Append("^FO10,330^A0,75,75^FD" + classname + "^FS");
                }

                DateTime date = (DateTime)tagValues.GetByIndex(tagValues.IndexOfKey("<field4>"));
                // The month/day is right-justified in a 195-dot block, so shorter patterns hug the
                // right edge.
                label.Append("^FO400,330^A0,75,75^FB195,1,0,R^FD" + date.ToString(AppController.MonthDayPattern) + "^FS");

                // end
                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Junior-high sticker. Two lines are centered in a 450-dot left column, and a vertical
        /// rule at x 460 separates the date column on the right: large two-digit month, small
        /// upper-cased month abbreviation, large two-digit day, then the short time. Below a 6-dot
        /// rule come a fixed program word and the right-aligned assignment.
        /// </summary>
        private string printJrHigh(SortedList tagValues)
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");

                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                label.Append("^FO10,50^A0,75,75^FB450,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>")) + "^FS");
                label.Append("^FO10,124^A0,60,60^FB450,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");

                label.Append("^FO460,1^GB0,240,6^FS");
                DateTime date = (DateTime)tagValues.GetByIndex(tagValues.IndexOfKey("<field4>"));
                label.Append("^FO480,20^A0,90,90^FB120,1,0,C^FD" + date.ToString("MM") + "^FS");
                // "MMM" follows the thread's current culture, so the abbreviation's language
                // depends on the culture active at print time.
                label.Append("^FO460,100^A0,30,30^FB140,1,0,C^FD" + date.ToString("MMM").ToUpper() + "^FS");
                label.Append("^FO480,132^A0,90,90^FB120,1,0,C^FD" + date.ToString("dd") + "^FS");
                label.Append("^FO460,210^A0,30,30^FB140,1,0,C^FD" + date.ToString(AppController.ShortTimePattern) + "^FS");

                label.Append("^FO3,240^GB600,0,6^FS");

                label.Append("^FO15,330^A0,75,75^FDSurge^FS");

                // Assigned label text.
                label.Append("^FO100,260^A0,45,45^FB495,1,0,R^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field7>")) + "^FS");
                label.Append("^FO335,366^A0,30,30^FDriversidechapel.example^FS");
                
                // end
                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Authorization form. It has instruction text, a "no changes" checkbox and a Code 39
        /// barcode of "+" plus &lt;field1&gt;. Each name in &lt;field2&gt; gets its own yes/no row,
        /// and the left column holds today's date under "current" and an "additions" label.
        /// </summary>
        private string printAuthorizationForm(SortedList tagValues)
        {

            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                label.Append("^FO18,14^A0,21,21^FDPlease review the persons permitted to check out your children^FS");
                label.Append("^FO18,36^A0,21,21^FDwithout a security receipt.  Mark changes as needed and sign.^FS");
                
                label.Append("^FO8,60^GB585,340,2^FS");

                // No changes block.
                label.Append("^FO38,68^GB24,24,1^FS");
                label.Append("^FO70,70^A0,30,30^FDNo changes are necessary.^FS");

                // The null-conditional turns a null value into just "+", but a missing key still
                // throws from GetByIndex(-1).
                string code = "+" + tagValues.GetByIndex(tagValues.IndexOfKey("<field1>"))?.ToString();
                // ^BY1,2.6 sets a 1-dot narrow bar with a 2.6 wide-to-narrow ratio. ^B3N,N,40,N,N
                // prints Code 39 in normal orientation, with no check digit, 40 dots tall, and no
                // human-readable line.
                label.Append("^FO420,60^BY1,2.6^B3N,N,40,N,N^FD" + code + "^FS");

                // Record listing.
                label.Append("^FO8,100^GB585,0,2^FS");       // 8,100 - 593,100
                label.Append("^FO140,100^GB0,300,2^FS");

                label.Append("^FO34,150^A0,22,22^FDcurrent^FS");
                // Uses the controller's current time rather than a tag value, formatted with the
                // thread culture's short date pattern.
                label.Append("^FO20,174^A0,22,22^FD" + appController.GetCurrentLocalTime().ToShortDateString() + "^FS");

                label.Append("^FO28,300^A0,22,22^FDadditions^FS");
                label.Append("^FO16,324^A0,22,22^FD(add names)^FS");

                string names = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>"));
                // Names are split on '/', and empty pieces from doubled or trailing slashes are
                // skipped without using a row. For example, "A//B/" gives two rows, at y 108 and
                // 140.
                string[] sa = names.Split(new char[] {'/'});
                int t = 108;        // 148,108; 148,140; 148,172; 148,204; 148,236

                foreach (string s in sa)
                {
                    if (s.Length > 0)
                    {
                        // Checkboxes start 2 dots above the text row so they line up with the
                        // 22-point labels beside them.
                        label.Append("^FO148," + ((int)(t - 2)).ToString() + "^GB24,24,1^FS");
                        label.Append("^FO174," + t.ToString() + "^A0,22,22^FDyes^FS");
                        label.Append("^FO214," + ((int)(t - 2)).ToString() + "^GB24,24,1^FS");
                        label.Append("^FO240," + t.ToString() + "^A0,22,22^FDno^FS");

                        label.Append("^FO272," + t.ToString() + "^A0,28,28^FD" + s + "^FS");
                        // Rows are 32 dots apart: 108, 140, 172, 204, 236. A sixth name would land
                        // at 268, below the rule drawn at y 250.
                        t += 32;
                    }
                }

                // The rule at 250 closes the names section. The rules at 300 and 350 form writing
                // lines in the additions area, to the right of the column rule at x 140.
                label.Append("^FO8,250^GB585,0,2^FS");
                label.Append("^FO140,300^GB453,0,2^FS");
                label.Append("^FO140,350^GB453,0,2^FS");

                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }


        /// <summary>
        /// Legal acknowledgment form: a fixed heading, the same "+"-prefixed Code 39 barcode as the
        /// authorization form, fixed 21-point text lines, and a signature and date line. Only
        /// &lt;field1&gt; is read from the values.
        /// </summary>
        private string printAuthorizationLegalForm(SortedList tagValues)
        {

            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                label.Append("^FO10,16^A0,30,30^FDCustodial Acknowledgment:^FS");

                string code = "+" + tagValues.GetByIndex(tagValues.IndexOfKey("<field1>"))?.ToString();
                label.Append("^FO420,10^BY1,2.6^B3N,N,40,N,N^FD" + code + "^FS");

                // Terms
                label.Append("^FO10,64^A0,21,21^FDI, __________________________, as legal guardian of this child, ^FS");
                label.Append("^FO10,92^A0,21,21^FDunderstand that it is Riverside Chapels desires to provide a safe ^FS");
                label.Append("^FO10,116^A0,21,21^FDand secure environment for the children in their care.  As such, ^FS");
                label.Append("^FO10,142^A0,21,21^FDRiverside Chapel desires to be vigilant in correctly identifying any ^FS");
                label.Append("^FO10,166^A0,21,21^FDperson attempting to obtain custody of any children while in the ^FS");
                label.Append("^FO10,190^A0,21,21^FDchurchs care.  If am unable to provide the matching checkin ^FS");
                label.Append("^FO10,214^A0,21,21^FDreceipt I will provide proper identification.  I further understand ^FS");
                label.Append("^FO10,238^A0,21,21^FDand assent to the responsibility of the church in that if the ^FS");
                label.Append("^FO10,262^A0,21,21^FDparent/guardian is unable to provide the matching receipt or ^FS");
                label.Append("^FO10,286^A0,21,21^FDproper identification for the child, the church cannot release that ^FS");
                label.Append("^FO10,310^A0,21,21^FDchild into their care until appropriate identification can be made.^FS");

                // Signature block.
                label.Append("^FO10,356^A0,21,21^FD________________________________________  ___________^FS");
                label.Append("^FO10,382^A0,21,21^FDSignature                                                                Date^FS");

                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// C3 tag. Three lines from &lt;field1&gt;, &lt;field2&gt; and &lt;field10&gt; are centered
        /// across 600 dots, with an optional centered &lt;field11&gt; line. The FCCOM.GRF graphic
        /// is recalled without checking hasChurchLogo, and the bottom row shows "C3" plus
        /// &lt;field5&gt;, with the assignment at the right when present.
        /// </summary>
        private string printC3(SortedList tagValues)
        {
            try
            {
                StringBuilder tmp = new StringBuilder("^XA^PW609^PON^FWN");
                tmp.Append("^FO10,30^A0,75,75^FB600,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>")) + "^FS");
                tmp.Append("^FO10,110^A0,60,60^FB600,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");
                tmp.Append("^FO10,179^A0,30,30^FB600,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field10>")) + "^FS");
                string group = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field11>"));
                if (group.Length > 0)
                {
                    tmp.Append("^FO10,211^A0,30,30^FB600,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field11>")) + "^FS");
                }

                tmp.Append("^FO320,240^XGR:FCCOM.GRF,1,1^FS");

                tmp.Append("^FO3,350^GB600,0,8^FS");
                string agegroup = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field5>"));
                tmp.Append("^FO20,364^A0,45,45^FDC3  " + agegroup + "^FS");

                string assigned = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field7>"));
                if (assigned.Length > 0)
                {
                    tmp.Append("^FO535,364^A0,45,45^FD" + assigned + "^FS");
                }

                tmp.Append("^XZ");
                return tmp.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// C3 volunteer tag. It uses the printChildren top half, recalls the FCCOM.GRF graphic in
        /// place of the logo, and prints the name at a fixed 45. There is no security code and no
        /// title.
        /// </summary>
        private string printC3Vol(SortedList tagValues)
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                string size = "90,90";
                string group = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>"));
                if (group.Length > 15) size = "60,60";
                else if (group.Length > 9) size = "75,75";
                label.Append("^FO15,32^A0," + size + "^FD" + group + "^FS");
                label.Append("^FO15,120^A0,60,60^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");
                string assigned = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field7>"));
                if (assigned.Length > 0)
                {
                    label.Append("^FO510,35^A0,100,100^FD" + assigned + "^FS");
                    label.Append("^FO485, 20^GB105,105,7^FS");
                }

                label.Append("^FO15,220^A0,25,25^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field3>")) + "^FS");
                DateTime date = (DateTime)tagValues.GetByIndex(tagValues.IndexOfKey("<field4>"));
                label.Append("^FO15,250^A0,25,25^FD" + date.ToString("dddd, " + AppController.MonthDayPattern + " " + AppController.ShortTimePattern) + "^FS");

                label.Append("^FO320,170^XGR:FCCOM.GRF,1,1^FS");
                label.Append("^FO3,290^GB600,0,10^FS");

                // Childs name.
                string name = (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field5>"));
                label.Append("^FO15,310^A0,45,45^FD" + name + "^FS");
                label.Append("^FO3,360^GB600,0,3^FS");

                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Asset tag: two centered lines, the optional logo, and a bottom line "Item Tag" with the
        /// controller's current month/day rather than a date from the values.
        /// </summary>
        private string printAssetTag(SortedList tagValues)
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                DateTime date = appController.GetCurrentLocalTime();

                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                label.Append("^FO10,50^A0,75,75^FB600,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field1>")) + "^FS");
                label.Append("^FO10,124^A0,60,60^FB600,1,0,C^FD" + (string)tagValues.GetByIndex(tagValues.IndexOfKey("<field2>")) + "^FS");

                if (hasChurchLogo)
                {
                    label.Append("^FO160,200^XGR:CHURCH,1,1^FS");
                }
                label.Append("^FO3,350^GB600,0,3^FS");
                label.Append("^FO150,360^A0,36,36^FD     Item Tag   " + date.ToString(AppController.MonthDayPattern) + "^FS");

                // end
                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Test label content: machine name, time, date, version and an alignment bracket, plus the
        /// logo when one was loaded.
        /// </summary>
        private string printTestLabel()
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                DateTime date = appController.GetCurrentLocalTime();

                // location(X,Y); font size(f0,s,buf); field data(FD); field separator(FS)
                // Check-in Test Tag
                label.Append("^FO180,30^A0,30,30^FDCheck-in Test Tag^FS");
                label.Append("^FO15,65^GB600,0,3^FS");
                label.Append("^FO20,100^A0,30,30^FDMachine Name: " + System.Environment.MachineName + "^FS");
                // The time is formatted with the culture that is active before the switch below.
                label.Append("^FO20,150^A0,30,30^FDTime: " + date.ToString(appController.ShortTimePattern) + "^FS");
                // Application.CurrentCulture and the thread UI culture are switched to the
                // controller's CultureName only for ToShortDateString. Both are then set to en-US,
                // not back to their earlier values, so the application keeps en-US afterward.
                System.Windows.Forms.Application.CurrentCulture = CultureInfo.CreateSpecificCulture(appController.CultureName);
                Thread.CurrentThread.CurrentUICulture = System.Windows.Forms.Application.CurrentCulture;
                label.Append("^FO20,200^A0,30,30^FDDate: " + date.ToShortDateString() + "^FS");
                System.Windows.Forms.Application.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                Thread.CurrentThread.CurrentUICulture = System.Windows.Forms.Application.CurrentCulture;
                label.Append("^FO20,250^A0,30,30^FDVersion: " + AppController.AppVersion + "^FS");
                
                label.Append("^FO200,330^A0,25,25^FDTag Alignment Check^FS");
                // The bracket is made of 20-dot vertical ticks at x 15 and 606 joined by a line at
                // y 360, marking both edges of the printable width.
                label.Append("^FO15,350^GB0,20,3^FS");
                label.Append("^FO15,360^GB605,0,3^FS");
                label.Append("^FO606,350^GB0,20,3^FS");

                if (hasChurchLogo)
                {
                    label.Append("^FO320,180^XGR:CHURCH,1,1^FS");
                }
                // end
                label.Append("^XZ");

                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Header and end command only, with no fields, used by PrintTestPing.
        /// </summary>
        private string printTestPing()
        {
            try
            {
                StringBuilder label = new StringBuilder("^XA^PW609^PON^FWN");
                label.Append("^XZ");
                return label.ToString();
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
            return null;
        }

        /// <summary>
        /// Fetches the logo for this church and check-in machine through ActivitySoap. If the first
        /// row has a non-empty LOGO_IMAGE, the image is sent to the printer as is and hasChurchLogo
        /// is set. The flag is set even when the send raised CommException. No rows or an empty
        /// image leave the flag unchanged, and fetch errors go to handleException.
        /// </summary>
        private void loadLogos()
        {
            // Load up Church Logo
            try
            {
                   ActivityDataService soap = AppController.ActivitySoap;
                   TagLogo ds;
                   ds = soap.FetchTagLogo(AppController.ChurchId, AppController.CheckInMachineId);
                   if (ds.TAG_LOGO.Rows.Count > 0)
                   {
                       TagLogo.TAG_LOGORow dr = (TagLogo.TAG_LOGORow)ds.TAG_LOGO.Rows[0];
                       if ((dr.LOGO_IMAGE != null) && (dr.LOGO_IMAGE.Length > 0))
                       {
                           try
                           {
                               // The stored image string is passed straight to Print as a ZPL
                               // command stream.
                               PrintZPL.Print(dr.LOGO_IMAGE);
                           }
                           catch (CommException)
                           {
                               ShowPrinterWarning();
                           }
                           hasChurchLogo = true;
                       }
                   }
            }
            catch (Exception ex)
            {
                appController.handleException(ex);
            }
        }

        /// <summary>
        /// Shows a modal OK/Cancel dialog. OK only closes it and the failed command is not resent,
        /// while Cancel sets AppController.UsePrinter to false.
        /// </summary>
        private void ShowPrinterWarning()
        {
            DialogResult result = MessageBox.Show("Unable to connect to label printer.  Check the printer power and cable.\n\nOr select Cancel to turn off printing functions.", "Printer Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Cancel)
            {
                AppController.UsePrinter = false;
            }
        }
    }
}
