// 替代品：HTSS_PRITAZA.exe（公路交通模擬程式 HTSS，取得不到）。不做車輛模擬：
// 讀取工作資料夾的 htss.txt，由各節線的車道設定算出容量，輸出流率為輸入流率且不超過容量，
// 速率由速限算出並隨流量容量比下降，寫成 Htssout.txt(LINK STATISTICS 與 AVERAGE SPEED 兩段)。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace HTSS_PRITAZA
{
    internal class Link
    {
        public double Length = 1, Width = 3.5, MotorcycleWidth, Shoulders, SpeedLimit = 60, Fast, Bays, Passing, Grade, Curves;
        public double[] Node;   //最後一個時段：時段、流率、六種車種比例
    }

    internal static class Program
    {
        private static double D(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

        private static void Main()
        {
            Link[] links = { new Link(), new Link() };
            foreach (string line in File.ReadAllLines("htss.txt"))
            {
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (t.Length < 3) continue;
                if (t[0] == "610" || t[0] == "611")
                {
                    links[t[0] == "610" ? 0 : 1].Node = t.Skip(2).Select(D).ToArray();
                    continue;
                }
                if (!t[0].StartsWith("2")) continue;
                Link k = links[(int)D(t[1]) - 1];
                double[] v = t.Skip(2).Select(D).ToArray();
                switch (t[0])
                {
                    case "2001": //長度、快慢分隔、機慢車道、車道寬、機慢車道寬、右左路肩寬、速限
                        k.Length = v[0]; k.Fast = v[1]; k.Width = v[3]; k.MotorcycleWidth = v[2] == 1 ? v[4] : 0;
                        k.Shoulders = v[5] + v[6]; k.SpeedLimit = v[7];
                        break;
                    case "2101": k.Bays += v[3] * (v[2] - v[1]); break;          //短車道：車道數 × 長度
                    case "2201": k.Passing += v[1] - v[0]; break;                //可超車區長度
                    case "2302": k.Grade += Math.Max(0, v[2]) * (v[1] - v[0]); break;  //上坡：坡度 × 長度
                    case "2401": if (v[4] < 300) k.Curves += v[3] - v[2]; break; //小半徑平曲線長度
                }
            }

            double[] capacity = new double[2], output = new double[2], free = new double[2], speed = new double[2];
            for (int i = 0; i < 2; i++)
            {
                Link k = links[i];
                double[] n = k.Node ?? new double[8];
                double c = 1400 * Math.Min(1, k.Width / 3.5) + 40 * k.MotorcycleWidth + 30 * k.Shoulders + 3 * (k.SpeedLimit - 60)
                    + (300 * k.Bays + 100 * k.Passing - 15 * k.Grade - 100 * k.Curves) / k.Length;
                if (k.Fast == 1) c *= 1.1;
                c /= 1 + (n[3] + n[4] + n[7]) / 100;   //大客車、大貨車、拖車
                capacity[i] = Math.Round(Math.Max(100, c));
                output[i] = Math.Min(n[1], capacity[i]);
                free[i] = k.SpeedLimit * 1.1 - 2 * k.Grade / k.Length;
                speed[i] = free[i] * (1 - 0.5 * Math.Pow(output[i] / capacity[i], 2));
            }

            CultureInfo ic = CultureInfo.InvariantCulture;
            using (StreamWriter w = new StreamWriter("Htssout.txt"))
            {
                w.WriteLine("HTSS_PRITAZA STAND-IN");
                w.WriteLine();
                w.WriteLine("LINK STATISTICS");
                w.WriteLine("LINK FROM TO LENGTH LANES CAPACITY(VPH) INPUT(VPH) OUTPUT(VPH) DENSITY SPEED V/C");
                for (int i = 0; i < 2; i++)
                    w.WriteLine(string.Format(ic, "{0} {1} {2} {3:F2} 1 {4:F0} {5:F0} {6:F0} {7:F1} {8:F1} {9:F2}", i + 1, 610 + i, 620 + i,
                        links[i].Length, capacity[i], links[i].Node?[1] ?? 0, output[i], output[i] / speed[i], speed[i], output[i] / capacity[i]));
                w.WriteLine();
                w.WriteLine("AVERAGE SPEED (KPH) BY DIRECTION, ALL RUNS");
                w.WriteLine("DIRECTION LINK INPUT(VPH) FREE-FLOW(KPH) MEAN(KPH)");
                for (int i = 0; i < 2; i++)
                    w.WriteLine(string.Format(ic, "{0} {1} {2:F0} {3:F1} {4:F1}", i + 1, i + 1, links[i].Node?[1] ?? 0, free[i], speed[i]));
            }
            Console.WriteLine("HTSS_PRITAZA: Htssout.txt");
        }
    }
}
