/*
 * Plots recent GNSS position readings as green dots around a red reference point on a black bitmap
 * that also carries dashed rings, axes and compass letters. A 20 ms timer calls DisplaySatellites,
 * which takes the first usable latitude and longitude from the owning frmTerminal's eight fix
 * records, converts them to decimal degrees, appends them to DataArray and recomputes the
 * reference in index 0 according to refMode. UpdateImage recomputes that reference from the stored
 * readings without adding one, then redraws. Scale, window size, mode and the user reference point
 * are read from the current user's registry on construction and written back by SaveRegistry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NaviViewer
{
    public partial class Form4 : Form
    {
        /// <summary>
        /// Owning terminal form: its fix records are read on every tick, and two of its flags are
        /// cleared when this window closes.
        /// </summary>
        public frmTerminal form1;
        /// <summary>
        /// Reference point loaded from and saved to the registry, used as index 0 in the "User" and
        /// "Get last point" modes.
        /// </summary>
        public Double latitude;
        public Double longitude;
        /// <summary>
        /// Static, so every Form4 shares it; it is written on each stored reading, but the plot
        /// reads index 0 of DataArray instead.
        /// </summary>
        private static Double centerLat;
        private static Double centerLon;
        /// <summary>
        /// Each entry is {latitude, longitude} in decimal degrees; index 0 is the reference the
        /// others are plotted against, and the readings follow it oldest first.
        /// </summary>
        private List<Double[]> DataArray = new List<Double[]>();
        /// <summary>
        /// Divides every pixel offset and is printed as the metre label at the right end of the
        /// horizontal axis.
        /// </summary>
        public float scale = 1.0f;
        /// <summary>
        /// Upper limit on stored readings; with the reference the list holds at most points + 1
        /// entries.
        /// </summary>
        public int points = 100;
        /// <summary>
        /// Chooses how index 0 is derived: "User", "Current", "Get last point", "Median" or
        /// "Center"; any other string stores no new readings, though stored ones are still drawn.
        /// </summary>
        public string refMode = "Current";

        /// <summary>
        /// Replaced by a new Graphics on the bitmap at each redraw.
        /// </summary>
        public Graphics gSat;
        /// <summary>
        /// Running sums of stored readings, added to only in "Median" mode to average them.
        /// </summary>
        public Double Acculat;
        public Double Acculon;
        /// <summary>
        /// Bounding box of the stored readings; its midpoint is the reference in "Center" mode.
        /// </summary>
        public Double latMax;
        public Double latMin;
        public Double lonMax;
        public Double lonMin;

        public Form4(frmTerminal _form1)
        {
            InitializeComponent();
            form1=_form1;
            // Settings load before the first Draw, so the metre label already shows the stored
            // scale.
            LoadRegistry();
            // Bitmap sized to the picture at this moment; the picture's Zoom mode scales it to fit
            // later sizes.
            this.picSats.Image = new Bitmap(this.picSats.Width, picSats.Height);
            Pen pen=new Pen(Color.White, 1F);
            Draw(pen);
            // From here on, each tick appends a reading when a fix is present and redraws.
            timer1.Start();
        }
        
        /// <summary>
        /// Empties the readings and the Median sums without redrawing; the next stored reading
        /// seeds index 0 again, as on first use.
        /// </summary>
        public void ClearImage()
        {
            DataArray.Clear();
            Acculat = 0;
            Acculon = 0;
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears two flags on the owning terminal when this window closes.
            form1.opened = false;
            form1.playStatus = false;
        }

        /// <summary>
        /// Draws the fixed grid onto the bitmap: three rings, a centre cross, two axes, N/S/W/E
        /// letters and the scale label; it sets the given pen to dashed, so the caller's pen is
        /// changed too.
        /// </summary>
        public void Draw(Pen pen)
        {
            gSat = Graphics.FromImage(picSats.Image);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Height and Width are ints, so the division is an integer one before conversion: at
            // 408 px, (408 - 40) / 2 gives 184, which the cap below lowers to 183.
            Double R = (Math.Min(picSats.Height, picSats.Width) - 40)/2;
            if (R > 183)
            {
                R = 183;
            }
            // Offset that moves axis ends and letters with R; at the cap R = 183 it is -1, so the
            // horizontal axis runs from 21 to 387, which is 204 ± 183.
            int ssPoint = (int)R - 184;

            // The cosines of these angles give ring radii 0, R/2 and R, so with R = 183 the rings
            // are 0, 91.5 and 183 px.
            Double[] ang = new Double[]
            {
                Math.PI /2,
                Math.PI /3,
                0.0
            };
            foreach (Double item in ang)
            {
                Double tmpX = Math.Cos(item) * R;
                // Rings are centred on the fixed point (204, 267), not on the picture's centre, so
                // the plot keeps that centre whatever the picture size.
                gSat.DrawEllipse(pen, (int)(204 - tmpX), (int)(267 - tmpX), (int)(2 * tmpX), (int)(2 * tmpX));
            }

            // Small cross marking the centre.
            gSat.DrawLine(pen, new Point(201, 267), new Point(207, 267));
            gSat.DrawLine(pen, new Point(204, 264), new Point(204, 270));

            gSat.DrawLine(pen, new Point(20 - ssPoint, 267), new Point(388 + ssPoint, 267));
            gSat.DrawLine(pen, new Point(204, 84 - ssPoint), new Point(204, 450 + ssPoint));

            StringFormat ss = new StringFormat();
            ss.Alignment = StringAlignment.Center;
            ss.LineAlignment = StringAlignment.Center;
            gSat.DrawString("N", new Font("Verdana", 14), new SolidBrush(Color.White), new Point(204, 75 - ssPoint), ss);
            gSat.DrawString("S", new Font("Verdana", 14), new SolidBrush(Color.White), new Point(204, 459 + ssPoint), ss);
            gSat.DrawString("W", new Font("Verdana", 14), new SolidBrush(Color.White), new Point(12 - ssPoint, 267), ss);
            gSat.DrawString("E", new Font("Verdana", 14),new SolidBrush(Color.White), new Point(396 + ssPoint, 267), ss);
            // Scale with one decimal followed by "m", e.g. "1.0m" for the default.
            gSat.DrawString(this.scale.ToString("F1") + "m", new Font("Verdana", 10),new SolidBrush(Color.White), new Point(379 + ssPoint, 280), ss);
        }

        /// <summary>
        /// Runs on each tick: picks the latest fix, stores it in the sliding window, updates the
        /// reference for refMode and redraws every point; an exception ends the update silently,
        /// leaving the bitmap as far as it was drawn.
        /// </summary>
        public void DisplaySatellites()
        {
            //遮蓋上次圖案
            gSat = Graphics.FromImage(picSats.Image);
            gSat.Clear(Color.Transparent);
            Pen _pen=new Pen(Color.White, 1F);
            Draw(_pen);
            //---------------------------------
            try
            {
                
                // The eight records are read once, so the latitude and longitude searches below
                // see the same records.
                GPGGAData gPGGA = form1.GPGGA;
                GPRMCData gPRMC = form1.GPRMC;
                GNGGAData gNGGA = form1.GNGGA;
                GNRMCData gNRMC = form1.GNRMC;
                GLGGAData gLGGA = form1.GLGGA;
                GLRMCData gLRMC = form1.GLRMC;
                BDGGAData bDGGA = form1.BDGGA;
                BDRMCData bDRMC = form1.BDRMC;

                Double latTmp = 0.0;
                Double lonTmp = 0.0;
                // Sources are tried in a fixed order, and latitude and longitude are chosen
                // separately, so they can come from different records; values equal to 999.0 are
                // skipped, and if every record holds 999.0 the value stays 0.0.
                if (gPGGA.Latitude != 999.0)
                {
                    latTmp = gPGGA.Latitude;
                }
                else if (gPRMC.Latitude != 999.0)
                {
                    latTmp = gPRMC.Latitude;
                }
                else if (gNGGA.Latitude != 999.0)
                {
                    latTmp = gNGGA.Latitude;
                }
                else if (gNRMC.Latitude != 999.0)
                {
                    latTmp = gNRMC.Latitude;
                }
                else if (gLGGA.Latitude != 999.0)
                {
                    latTmp = gLGGA.Latitude;
                }
                else if (gLRMC.Latitude != 999.0)
                {
                    latTmp = gLRMC.Latitude;
                }
                else if (bDGGA.Latitude != 999.0)
                {
                    latTmp = bDGGA.Latitude;
                }
                else if (bDRMC.Latitude != 999.0)
                {
                    latTmp = bDRMC.Latitude;
                }


                if (gPGGA.Longitude != 999.0)
                {
                    lonTmp = gPGGA.Longitude;
                }
                else if (gPRMC.Longitude != 999.0)
                {
                    lonTmp = gPRMC.Longitude;
                }
                else if (gNGGA.Longitude != 999.0)
                {
                    lonTmp = gNGGA.Longitude;
                }
                else if (gNRMC.Longitude != 999.0)
                {
                    lonTmp = gNRMC.Longitude;
                }
                else if (gLGGA.Longitude != 999.0)
                {
                    lonTmp = gLGGA.Longitude;
                }
                else if (gLRMC.Longitude != 999.0)
                {
                    lonTmp = gLRMC.Longitude;
                }
                else if (bDGGA.Longitude != 999.0)
                {
                    lonTmp = bDGGA.Longitude;
                }
                else if (bDRMC.Longitude != 999.0)
                {
                    lonTmp = bDRMC.Longitude;
                }

                // The integer part is taken as degrees and the fraction times 100 as minutes:
                // 25.30 gives 25 + 0.30 / 60 × 100 = 25.5; formatting with N5 and parsing back
                // rounds the result to five decimals.
                Double dd1 = Math.Floor(latTmp);
                Double mm1 = latTmp - dd1;
                latTmp = Double.Parse(string.Format("{0:N5}", (dd1 + (mm1 / 60) * 100)));

                Double dd2 = Math.Floor(lonTmp);
                Double mm2 = lonTmp - dd2;
                lonTmp = Double.Parse(string.Format("{0:N5}", (dd2 + (mm2 / 60) * 100)));

                // A zero latitude or longitude stores nothing, but the points already stored are
                // still drawn below.
                if (latTmp != 0.0 && lonTmp != 0.0)
                {
                    // Index 0 always holds the reference point, so the list holds up to points + 1
                    // entries. Once full, each tick shifts the entries after index 0 left and drops
                    // the last one, so the oldest reading leaves the list and the Median sums,
                    // index 0 keeps the reference, and the new reading is still added below.
                    if (DataArray.Count > points)
                    {
                        Acculat -= DataArray[1][0];
                        Acculon -= DataArray[1][1];
                        for (int t = 1; t < DataArray.Count - 1; t++)
                        {
                            DataArray[t] = DataArray[t + 1];
                        }
                        DataArray.RemoveAt(DataArray.Count - 1);
                    }
                    // In "User" the saved registry point is the reference, and it stays fixed
                    // while readings are added.
                    if (refMode == "User")
                    {
                        // The first reading seeds the reference in index 0 and the reading in
                        // index 1.
                        if (DataArray.Count == 0)
                        {
                            centerLat = latitude;
                            centerLon = longitude;

                            DataArray.Add(new Double[] { latitude, longitude });
                            DataArray.Add(new Double[] { latTmp, lonTmp });
                        }
                        else if (DataArray.Count != 0)
                        {
                            centerLat = latitude;
                            centerLon = longitude;

                            DataArray.Add(new Double[] { latTmp, lonTmp });

                        }
                    }
                    else if (refMode == "Current")
                    {
                        // In "Current" the newest reading becomes the reference, so it always sits
                        // on the red dot and older readings are placed relative to it; the first
                        // reading is stored twice, as reference and as reading.
                        if (DataArray.Count == 0)
                        {
                            centerLat = latTmp;
                            centerLon = lonTmp;
                            DataArray.Add(new Double[] { centerLat, centerLon });
                            DataArray.Add(new Double[] { centerLat, centerLon });
                        }
                        else if (DataArray.Count != 0)
                        {
                            centerLat = latTmp;
                            centerLon = lonTmp;
                            // Replacing index 0 rather than inserting keeps the layout of one
                            // reference followed by readings.
                            DataArray[0] = new Double[] { centerLat, centerLon };
                            DataArray.Add(new Double[] { latTmp, lonTmp });
                        }
                    }
                    else if (refMode == "Get last point")
                    {
                        // Handled the same way as "User": the saved point is the reference.
                        if (DataArray.Count == 0)
                        {
                            centerLat = latitude;
                            centerLon = longitude;
                            DataArray.Add(new Double[] { latitude, longitude });
                            DataArray.Add(new Double[] { latTmp, lonTmp });
                        }
                        else if (DataArray.Count != 0)
                        {
                            centerLat = latitude;
                            centerLon = longitude;
                            DataArray.Add(new Double[] { latTmp, lonTmp });
                        }
                    }
                    //Median
                    else if (refMode == "Median")
                    {
                        // The sums gain the new reading before the average is taken, so it counts
                        // in the average.
                        Acculat += latTmp;
                        Acculon += lonTmp;
                        // On the first reading the sums hold just this reading, and the list gets
                        // it both as reference and as the only reading.
                        if (DataArray.Count == 0)
                        {
                            centerLat = latTmp;
                            centerLon = lonTmp;
                            DataArray.Add(new Double[] { centerLat, centerLon });
                            DataArray.Add(new Double[] { centerLat, centerLon });
                        }
                        else if (DataArray.Count != 0)
                        {
                            // The divisor is the list count including index 0, which equals the
                            // readings in the sums, as this one is added to the list below.
                            centerLat = Acculat / DataArray.Count;
                            centerLon = Acculon / DataArray.Count;
                            DataArray[0] = new Double[] { centerLat, centerLon };
                            DataArray.Add(new Double[] { latTmp, lonTmp });
                        }
                    }
                    else if (refMode == "Center")
                    {
                        // The first reading seeds the bounds and is stored as both reference and
                        // reading.
                        if (DataArray.Count == 0)
                        {
                            centerLat = latTmp;
                            centerLon = lonTmp;

                            latMax = latTmp;
                            latMin = latTmp;
                            lonMax = lonTmp;
                            lonMin = lonTmp;

                            DataArray.Add(new Double[] { centerLat, centerLon });
                            DataArray.Add(new Double[] { centerLat, centerLon });
                        }
                        else if (DataArray.Count != 0)
                        {
                            // The new reading is added before the bounds are rebuilt, so it counts
                            // in them.
                            DataArray.Add(new Double[] { latTmp, lonTmp });

                            // The bounds restart from the first stored reading, so readings
                            // that have left the list and the previous centre in index 0 do
                            // not widen them.
                            latMax = DataArray[1][0];
                            latMin = DataArray[1][0];
                            lonMax = DataArray[1][1];
                            lonMin = DataArray[1][1];
                            for (int i = 1; i < DataArray.Count; i++)
                            {
                                if (DataArray[i][0] > latMax)
                                {
                                    latMax = DataArray[i][0];
                                }
                                else if (DataArray[i][0] < latMin)
                                {
                                    latMin = DataArray[i][0];
                                }

                                if (DataArray[i][1] > lonMax)
                                {
                                    lonMax = DataArray[i][1];
                                }
                                else if (DataArray[i][1] < lonMin)
                                {
                                    lonMin = DataArray[i][1];
                                }
                            }

                            // Midpoint of the bounds: latitudes 10, 12 and 11 give latMax 12,
                            // latMin 10 and a centre latitude of 11.
                            centerLat = (latMax + latMin) / 2;
                            centerLon = (lonMax + lonMin) / 2;

                            DataArray[0] = new Double[] { centerLat, centerLon };
                        }
                    }
                    // The count leaves out the reference in index 0.
                    toolStripLabel1.Text = (DataArray.Count - 1) + " record(s)";
                }


                // Index 0 is drawn as a red 6 px dot at the fixed centre, and each other entry as
                // a 4 px green dot placed by its distance and bearing from index 0.
                for (int i = 0; i < DataArray.Count; i++)
                {
                    if (i > 0)
                    {
                        Double distance = DistanceOfTwoPoints(DataArray[i][0], DataArray[i][1], DataArray[0][0], DataArray[0][1]);
                        Double angle = ComputeAzimuthAngle(DataArray[i][0], DataArray[i][1], DataArray[0][0], DataArray[0][1]);
                        // Horizontal and vertical pixel factors differ (194 and 225), and scale
                        // divides both, so a larger scale setting packs points closer to the
                        // centre. The bearing points from the sample towards the reference, so
                        // the x offset is subtracted to put an eastern sample right of centre,
                        // while y, which grows downwards, puts a northern one above it. With scale
                        // 1, a sample 1 m east lands 194 px right of centre.
                        gSat.FillEllipse(Brushes.Lime, 204 - (float)(194 * distance * (Math.Cos(angle * Math.PI / 180.0))) / scale - 2, 267 + (float)(225 * distance * (Math.Sin(angle * Math.PI / 180.0))) / scale - 2, 4, 4);
                    }
                    else
                    {
                        gSat.FillEllipse(Brushes.Red, 204 - 3, 267 - 3, 6, 6);
                    }
                }
                // Repaints the picture so the changed bitmap appears.
                picSats.Refresh();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Recomputes index 0 for the current refMode from the stored readings without adding one,
        /// then redraws as DisplaySatellites does; with an empty list the loop does nothing and
        /// only the grid is drawn.
        /// </summary>
        public void UpdateImage()
        {
            for (int i = 0; i < DataArray.Count; i++)
            {
                // These three modes set index 0 on the first pass and stop: "Current" copies the
                // newest reading, the other two take the saved point.
                if (refMode == "User")
                {
                    DataArray[0] = new Double[] { latitude, longitude };
                    break;
                }
                else if (refMode == "Current")
                {
                    DataArray[0] = new Double[] { DataArray[DataArray.Count - 1][0], DataArray[DataArray.Count - 1][1] };
                    break;
                }
                else if (refMode == "Get last point")
                {
                    DataArray[0] = new Double[] { latitude, longitude };
                    break;
                }
                else if (refMode == "Median")
                {
                    // Rebuilds the sums from the stored readings, skipping index 0, and rewrites
                    // index 0 with their mean on each later pass; with a single reading the sums
                    // are reset but index 0 keeps its value. Example: readings 10, 12 and 14 leave
                    // index 0 at 36 / 3 = 12.
                    if (i == 1)
                    {
                        Acculat = DataArray[1][0];
                        Acculon = DataArray[1][1];
                    }
                    else if (i > 1)
                    {
                        Acculat += DataArray[i][0];
                        Acculon += DataArray[i][1];
                        DataArray[0] = new Double[] { Acculat / (DataArray.Count - 1), Acculon / (DataArray.Count - 1) };
                    }
                }
                else if (refMode == "Center")
                {
                    // The bounds restart at the first reading, and index 0 is rewritten on every
                    // pass, the first one using bounds left from earlier, so it ends as the
                    // midpoint of all stored readings.
                    if (i == 1)
                    {
                        latMax = DataArray[1][0];
                        latMin=DataArray[1][0];
                        lonMax=DataArray[1][1];
                        lonMin=DataArray[1][1];
                    }
                    else if (i > 1)
                    {
                        if (DataArray[i][0] > latMax)
                        {
                            latMax = DataArray[i][0];
                        }
                        else if (DataArray[i][0] < latMin)
                        {
                            latMin = DataArray[i][0];
                        }

                        if (DataArray[i][1] > lonMax)
                        {
                            lonMax = DataArray[i][1];
                        }
                        else if (DataArray[i][1] < lonMin)
                        {
                            lonMin = DataArray[i][1];
                        }
                    }
                    DataArray[0] = new Double[] { (latMax + latMin) / 2, (lonMax + lonMin) / 2 };
                }
            }

            //遮蓋上次圖案
            gSat = Graphics.FromImage(picSats.Image);
            gSat.Clear(Color.Transparent);
            Pen _pen = new Pen(Color.White, 1F);
            Draw(_pen);
            //---------------------------------
            try
            {

                for (int i = 0; i < DataArray.Count; i++)
                {
                    if (i > 0)
                    {
                        Double distance = DistanceOfTwoPoints(DataArray[i][0], DataArray[i][1], DataArray[0][0], DataArray[0][1]);
                        Double angle = ComputeAzimuthAngle(DataArray[i][0], DataArray[i][1], DataArray[0][0], DataArray[0][1]);
                        gSat.FillEllipse(Brushes.Lime, 204 - (float)(194 * distance * (Math.Cos(angle * Math.PI / 180.0))) / scale - 2, 267 + (float)(225 * distance * (Math.Sin(angle * Math.PI / 180.0))) / scale - 2, 4, 4);
                    }
                    else
                    {
                        gSat.FillEllipse(Brushes.Red, 204 - 3, 267 - 3, 6, 6);
                    }
                }
                picSats.Refresh();
            }
            catch (Exception)
            {

            }
        }

        #region Two Points Distance ,Angle
        //distance
        private Double DistanceOfTwoPoints(Double lat1, Double lng1, Double lat2, Double lng2)
        {
            // Great-circle (haversine) distance in metres on a sphere of radius 6378.137 km; a
            // latitude difference of 0.00001° gives about 1.11 m. On an exception it shows a
            // message box and returns 0, which puts the point on the centre.
            try
            {
                Double radLat1 = lat1 * Math.PI / 180.0;
                Double radLat2 = lat2 * Math.PI / 180.0;
                Double irad = radLat1 - radLat2;
                Double jrad = (lng1 - lng2) * Math.PI / 180.0;

                Double km = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(irad / 2), 2) + Math.Cos(radLat1)
                 * Math.Cos(radLat2) * Math.Pow(Math.Sin(jrad / 2), 2))) * 6378.137;
                // Kilometres to metres, the unit the plot's pixel factors and the scale label use.
                km = km * 1000;

                return km;
            }
            catch (Exception ex1)
            {
                MessageBox.Show("DistanceOfTwoPoints:" + ex1.Message);
                return 0.0;
            }

        }
        //angle
        private Double ComputeAzimuthAngle(Double FromPntX, Double FromPntY, Double ToPntX, Double ToPntY)
        {
            // Returns the direction from the From point to the To point in degrees,
            // counterclockwise from east, from 0 up to 360, with X as latitude and Y as longitude:
            // atan(|dSx / dSy|) placed in its quadrant. Degrees of latitude and longitude weigh
            // equally here, with no cos(latitude) factor, while the distance uses the great-circle
            // formula.
            Double dAngle;
            Double dFAngle = 0.0;
            Double dSx = ToPntX - FromPntX;
            Double dSy = ToPntY - FromPntY;
            // A zero dSy gives infinity or NaN here, but no branch for dSy == 0 uses dAngle.
            dAngle = Math.Abs(dSx / dSy);
            // Example: dSx = 1 and dSy = 1 (To north-east of From) give atan(1) = 45°, while dSx =
            // -1 and dSy = -1 give 225°.
            if ((dSx > 0) && (dSy > 0)) { dFAngle = Math.Atan(dAngle); }
            if ((dSx == 0) && (dSy > 0)) { dFAngle = 0; }
            if ((dSx < 0) && (dSy > 0)) { dFAngle = Math.PI * 2 - Math.Atan(dAngle); }
            if ((dSx > 0) && (dSy == 0)) { dFAngle = Math.PI / 2; }
            // Identical points give 0; their distance is 0 too, so the angle has no effect on the
            // plot.
            if ((dSx == 0) && (dSy == 0)) { dFAngle = 0; }
            if ((dSx < 0) && (dSy == 0)) { dFAngle = Math.PI / 2 * 3; }
            if ((dSx < 0) && (dSy < 0)) { dFAngle = Math.Atan(dAngle) + Math.PI; }
            if ((dSx == 0) && (dSy < 0)) { dFAngle = Math.PI; }
            if ((dSx > 0) && (dSy < 0)) { dFAngle = Math.PI - Math.Atan(dAngle); }

            dFAngle = dFAngle / Math.PI * 180;

            return dFAngle;
        }

        #endregion


        /// <summary>
        /// Each tick stores and draws whatever the terminal holds at that moment, so a fix that has
        /// not changed is appended again on every tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DisplaySatellites();
        }

        private void tlsbtnScale_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog modally, passing it this form.
            Property myproperty = new Property(this);
            myproperty.ShowDialog();
        }

        #region Load or save registry
        private void LoadRegistry()
        {
            // Reads the view settings from a subkey of the current user's Software key; when the
            // key is missing it is created with defaults equal to the field initializers, so the
            // fields keep those values.
            Microsoft.Win32.RegistryKey viewkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\NaviViewerSf\View", true);
            if (viewkey == null)
            {
                viewkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\NaviViewerSf\View");
                viewkey.SetValue("Latitude", 0);
                viewkey.SetValue("Longitude", 0);
                viewkey.SetValue("Radius", 1);
                viewkey.SetValue("Points", 100);
                viewkey.SetValue("Mode", "Current");
            }
            else
            {
                // Values are parsed with the current culture, as SaveRegistry writes them with
                // ToString; an empty string leaves the field at its default.
                if (viewkey.GetValue("Latitude").ToString() != "")
                {
                    latitude = Double.Parse(viewkey.GetValue("Latitude").ToString());
                }
                if (viewkey.GetValue("Longitude").ToString() != "")
                {
                    longitude = Double.Parse(viewkey.GetValue("Longitude").ToString());
                }
                if (viewkey.GetValue("Radius").ToString() != "")
                {
                    // The value named Radius loads into scale.
                    scale = float.Parse(viewkey.GetValue("Radius").ToString());
                }
                if (viewkey.GetValue("Points").ToString() != "")
                {
                    points = int.Parse(viewkey.GetValue("Points").ToString());
                }
                if (viewkey.GetValue("Mode").ToString() != "")
                {
                    refMode = viewkey.GetValue("Mode").ToString();
                }
            }
            viewkey.Close();
        }

        public void SaveRegistry()
        {
            // CreateSubKey also opens the key when it exists, so all five values are overwritten,
            // each stored as a string.
            Microsoft.Win32.RegistryKey viewkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\NaviViewerSf\View");
            viewkey.SetValue("Latitude", latitude.ToString());
            viewkey.SetValue("Longitude", longitude.ToString());
            viewkey.SetValue("Radius", scale.ToString());
            viewkey.SetValue("Points", points.ToString());
            viewkey.SetValue("Mode", refMode);
            viewkey.Close();
        }
        #endregion
    }
}
