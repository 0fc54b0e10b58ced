// Replacement for the outside line-detection control AxFVXCOMHOUGHLINELib.AxFvxHoughLine: the Sobel
// edges of an 8-bit gray image vote in (distance, angle) space, and the strongest peaks are the
// lines a·x + b·y + c = 0, (a, b) = (cos θ, sin θ), c = -ρ. Errors carry the control's own codes.
using System;
using System.Collections.Generic;
using AxFVXCOMIMAGELib;
using FVDATASLib;

namespace AxFVXCOMHOUGHLINELib
{
    public class AxFvxHoughLine : Stubs.AxControl
    {
        private struct EdgePoint
        {
            public double X;
            public double Y;
            public double Direction;    // gradient direction in degrees, from dark to bright
        }

        private FvRectangleClass m_area = new FvRectangleClass { xs = -1, xe = -1, ys = -1, ye = -1 };
        private AxFvxImage m_image;
        private List<EdgePoint> m_edges;
        private readonly List<IFvHoughResult> m_results = new List<IFvHoughResult>();

        public AxFvxHoughLine()
        {
            InpNum = 1;
            EdgeThres = -1;
            RgnR = 20;
            RgnQ = 10;
            VotWid = 10;
            StQ = -179;
            EdQ = 180;
        }

        /// <summary>The number of lines to find.</summary>
        public int InpNum { get; set; }
        /// <summary>The edge strength (0 to 255) that an edge point needs; -1 chooses it from the image.</summary>
        public int EdgeThres { get; set; }
        /// <summary>After a line is taken, the votes within ±RgnR in distance and ±RgnQ degrees of it are cleared.</summary>
        public int RgnR { get; set; }
        public int RgnQ { get; set; }
        /// <summary>Each edge point votes for the angles within ±VotWid degrees of its gradient direction.</summary>
        public int VotWid { get; set; }
        /// <summary>The range, in degrees, of the normal angle that may be found.</summary>
        public int StQ { get; set; }
        public int EdQ { get; set; }

        /// <summary>Only edge points inside the rectangle count; -1 coordinates mean the whole image.</summary>
        public void SetInspectArea(FvRectangleClass area)
        {
            m_area = new FvRectangleClass { xs = area.xs, xe = area.xe, ys = area.ys, ye = area.ye };
        }

        public void Init(object image)
        {
            AxFvxImage source = (AxFvxImage)image;
            if (source.Data == null)
                throw Error(9611, "The image has no buffer.");
            if (source.BitPerPixel != 8 || source.ImageType != 0)
                throw Error(9606, "The image is not 8-bit gray.");
            m_image = source;
        }

        /// <summary>Finds up to InpNum lines, strongest first, and gives their number in count.</summary>
        public void Execute(object image, ref int count)
        {
            AxFvxImage source = (AxFvxImage)image;
            if (source != m_image || source.Data == null)
                throw Error(9620, "Init has not prepared the Hough plane for this image.");
            if (InpNum < 1 || (EdgeThres != -1 && (EdgeThres < 1 || EdgeThres > 255)) || RgnR < 0 || RgnQ < 0 || RgnQ > 179
                || VotWid < 0 || VotWid > 179 || StQ < -360 || EdQ > 360 || StQ > EdQ || EdQ - StQ > 360)
                throw Error(9605, "A parameter is out of range.");

            m_edges = FindEdges(source);
            int diagonal = (int)Math.Ceiling(Math.Sqrt((double)source.ImageWidth * source.ImageWidth + (double)source.ImageHeight * source.ImageHeight));
            int angles = EdQ - StQ + 1;
            int distances = 2 * diagonal + 1;
            double[] cos = new double[angles], sin = new double[angles];
            for (int t = 0; t < angles; t++)
            {
                cos[t] = Math.Cos((StQ + t) * Math.PI / 180);
                sin[t] = Math.Sin((StQ + t) * Math.PI / 180);
            }

            int[,] votes = new int[angles, distances];
            foreach (EdgePoint edge in m_edges)
            {
                int direction = (int)Math.Round(edge.Direction);
                for (int d = -VotWid; d <= VotWid; d++)
                {
                    int t = ((direction + d - StQ) % 360 + 360) % 360;
                    if (t < angles)
                        votes[t, (int)Math.Round(edge.X * cos[t] + edge.Y * sin[t]) + diagonal]++;
                }
            }

            m_results.Clear();
            while (m_results.Count < InpNum)
            {
                int best = 0, bestT = 0, bestR = 0;
                for (int t = 0; t < angles; t++)
                    for (int r = 0; r < distances; r++)
                        if (votes[t, r] > best)
                        {
                            best = votes[t, r];
                            bestT = t;
                            bestR = r;
                        }
                if (best == 0)
                    break;
                m_results.Add(new FvHoughResult(cos[bestT], sin[bestT], diagonal - bestR));
                for (int t = 0; t < angles; t++)
                    if (AngleDistance(t, bestT) <= RgnQ)
                        for (int r = Math.Max(0, bestR - RgnR); r <= Math.Min(distances - 1, bestR + RgnR); r++)
                            votes[t, r] = 0;
            }
            if (m_results.Count == 0)
                throw Error(9630, "No line was found.");
            count = m_results.Count;
        }

        /// <summary>Fills the group with the lines found, all of them when index is -1.</summary>
        public void GetResult(int index, FvHoughResultGroup group)
        {
            List<IFvHoughResult> items = ((FvHoughResultGroupClass)group).Items;
            items.Clear();
            if (index < 0)
                items.AddRange(m_results);
            else
                items.Add(m_results[index]);
        }

        /// <summary>
        /// Refits each line of source by an orthogonal least-squares fit to the edge points within
        /// errR pixels of it whose gradient direction lies within errQ degrees of its normal, and
        /// writes the refined lines to target in the same order. Method 0, the only one, is that fit.
        /// </summary>
        public void RefineLine(FvHoughResultGroup source, int errR, int errQ, int method, FvHoughResultGroup target)
        {
            if (m_edges == null)
                throw Error(9621, "There are no edges: Execute has not run.");
            List<IFvHoughResult> refined = new List<IFvHoughResult>();
            foreach (IFvHoughResult line in ((FvHoughResultGroupClass)source).Items)
            {
                double normal = Math.Atan2(line.b, line.a) * 180 / Math.PI;
                List<EdgePoint> near = m_edges.FindAll(e => Math.Abs(line.a * e.X + line.b * e.Y + line.c) <= errR
                                                            && AngleDistance(e.Direction, normal) <= errQ);
                if (near.Count < 2)
                    throw Error(9640, "Too few edge points lie near a line to refine it.");
                double mx = 0, my = 0, sxx = 0, syy = 0, sxy = 0;
                foreach (EdgePoint e in near)
                {
                    mx += e.X;
                    my += e.Y;
                }
                mx /= near.Count;
                my /= near.Count;
                foreach (EdgePoint e in near)
                {
                    sxx += (e.X - mx) * (e.X - mx);
                    syy += (e.Y - my) * (e.Y - my);
                    sxy += (e.X - mx) * (e.Y - my);
                }
                double along = 0.5 * Math.Atan2(2 * sxy, sxx - syy);
                double a = -Math.Sin(along), b = Math.Cos(along);
                if (a * line.a + b * line.b < 0)
                {
                    a = -a;
                    b = -b;
                }
                refined.Add(new FvHoughResult(a, b, -(a * mx + b * my)));
            }
            List<IFvHoughResult> items = ((FvHoughResultGroupClass)target).Items;
            items.Clear();
            items.AddRange(refined);
        }

        /// <summary>
        /// The Sobel edge points inside the inspect area: the pixels whose strength (the gradient's
        /// length / 4, at most 255) reaches EdgeThres, or, for -1, the threshold that Otsu's method
        /// puts between the area's weak and strong gradients, and is the largest along the gradient.
        /// Each lies where a parabola through the strengths across the edge has its top.
        /// </summary>
        private List<EdgePoint> FindEdges(AxFvxImage image)
        {
            int width = image.ImageWidth, height = image.ImageHeight;
            byte[] p = image.Data;
            int[] strengths = new int[width * height];
            double[] directions = new double[width * height];
            int[] histogram = new int[256];
            for (int y = 1; y < height - 1; y++)
            {
                for (int x = 1; x < width - 1; x++)
                {
                    int i = y * width + x;
                    int gx = p[i - width + 1] + 2 * p[i + 1] + p[i + width + 1] - p[i - width - 1] - 2 * p[i - 1] - p[i + width - 1];
                    int gy = p[i + width - 1] + 2 * p[i + width] + p[i + width + 1] - p[i - width - 1] - 2 * p[i - width] - p[i - width + 1];
                    strengths[i] = Math.Min(255, (int)(Math.Sqrt(gx * gx + gy * gy) / 4));
                    directions[i] = Math.Atan2(gy, gx) * 180 / Math.PI;
                    if (InArea(x, y))
                        histogram[strengths[i]]++;
                }
            }

            int threshold = EdgeThres == -1 ? Otsu(histogram) : EdgeThres;
            List<EdgePoint> edges = new List<EdgePoint>();
            for (int y = 1; y < height - 1; y++)
            {
                for (int x = 1; x < width - 1; x++)
                {
                    int i = y * width + x;
                    if (strengths[i] < threshold || !InArea(x, y))
                        continue;
                    // The neighbours along the gradient, in the nearest of the eight directions.
                    double sector = Math.Round(directions[i] / 45) * Math.PI / 4;
                    int dx = (int)Math.Round(Math.Cos(sector)), dy = (int)Math.Round(Math.Sin(sector));
                    int ahead = strengths[i + dy * width + dx], behind = strengths[i - dy * width - dx];
                    if (strengths[i] < ahead || strengths[i] <= behind)
                        continue;
                    double offset = (behind - ahead) / (2.0 * (behind - 2 * strengths[i] + ahead));
                    edges.Add(new EdgePoint { X = x + offset * dx, Y = y + offset * dy, Direction = directions[i] });
                }
            }
            return edges;
        }

        private bool InArea(int x, int y)
        {
            return m_area.xs < 0 || m_area.xe < 0 || m_area.ys < 0 || m_area.ye < 0
                || (x >= m_area.xs && x <= m_area.xe && y >= m_area.ys && y <= m_area.ye);
        }

        /// <summary>The k from 1 to 255 that best separates the strengths below k from those at k and above.</summary>
        private static int Otsu(int[] histogram)
        {
            double total = 0, sum = 0;
            for (int s = 0; s < 256; s++)
            {
                total += histogram[s];
                sum += (double)s * histogram[s];
            }
            double weight0 = 0, sum0 = 0, bestVariance = -1;
            int threshold = 1;
            for (int k = 1; k < 256; k++)
            {
                weight0 += histogram[k - 1];
                sum0 += (double)(k - 1) * histogram[k - 1];
                double weight1 = total - weight0;
                if (weight0 == 0 || weight1 == 0)
                    continue;
                double difference = sum0 / weight0 - (sum - sum0) / weight1;
                double variance = weight0 * weight1 * difference * difference;
                if (variance > bestVariance)
                {
                    bestVariance = variance;
                    threshold = k;
                }
            }
            return threshold;
        }

        /// <summary>The distance in degrees between two angles, 0 to 180.</summary>
        private static double AngleDistance(double p, double q)
        {
            double d = Math.Abs(p - q) % 360;
            return d > 180 ? 360 - d : d;
        }
    }
}
