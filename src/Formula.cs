/*
 * Holds the formulas of a road-segment evaluation as stateless methods on one shared Formula
 * instance, each returning a value for the caller to pass on. Parameters of vf, qMax, v, q15e, vc
 * and los share names with methods here (vfs, vf, pm2, em, q15e, qMax, u), so results can chain
 * from design speed and traffic mix through flow rates to a two-character grade. qMax and v use
 * the same banded interpolation over vf. Percent inputs are divided by 100 inside, while pm2
 * returns a fraction.
 */
using System;

namespace PRITAZA
{
    public class Formula
    {
        /// <summary>
        /// The private constructor and static _instance make Instance the only Formula object. It
        /// has no fields, so every call depends only on its arguments.
        /// </summary>
        private Formula() { }

        private static readonly Formula _instance = new Formula();

        public static Formula Instance
        {
            get { return _instance; }
        }

        /// <summary>
        ///     设计速度一定，路段运行速度与速度差满足的线性关系
        ///     设计速度说确定之后，横坡、曲率半径也都确定
        /// </summary>
        public double vfs(double speedLimit)
        {
            // Linear in speedLimit: 100 gives 109.
            return 0.9 * speedLimit + 19.0;
        }
        public double vf(double curvatureRadius, double speedLimit, double superelevationRate, double vfs,
            bool singleHorizontalCurveSelected)
        {
            // Only a single horizontal curve with radius under 900 can lower the result; every
            // other case returns vfs rounded to one decimal.
            if (singleHorizontalCurveSelected && curvatureRadius < 900)
            {
                var a = 1 + 507.5 * Math.Pow(10, -6) * curvatureRadius;
                var b = 349 * Math.Pow(10, -4) * curvatureRadius;
                var c = -127 * curvatureRadius * (superelevationRate / 100 + 0.185);

                // This is the positive root of a·x²+b·x+c=0, rounded to a whole number. For
                // example, R=400 and superelevation 4 give a≈1.203, b=13.96 and c=-11430, so the
                // root is 92.
                var root =
                    Math.Round((-b + Math.Pow(Math.Pow(b, 2) - 4 * a * c, 0.5)) / 2 / a, MidpointRounding.AwayFromZero);
                // 1.5 times the root is capped at vfs. In the R=400 example, 138 exceeds a vfs of
                // 109, so 109 is returned.
                if (1.5*root<vfs)
                    return Math.Round(1.5* root,1,MidpointRounding.AwayFromZero);
                else
                    return Math.Round(vfs,1,MidpointRounding.AwayFromZero);
            }
            else
                return Math.Round(vfs,1,MidpointRounding.AwayFromZero);
        }
        public int qMax(double vf)
        {
            double newvf = vf;
            // Maps vf to a band index from 4 to 8: below 50 gives 4 and above 80 gives 8.
            // Otherwise it takes the tens digit, so 80 itself gives 8.
            if (vf < 50)
            {
                newvf = 4;
            }
            else if (vf > 80)
            {
                newvf = 8;
            }
            else
            {
                newvf = Math.Floor(vf/10);
            }

            double result;
            var v120 = 1460;
            var v100 = 1440;
            var v80 = 1420;
            var v60 = 1400;
            // Each product equals 1 for exactly one band index and 0 for the rest, so only one
            // straight line survives. Indexes 4 and 5 use the v60–v80 line from 50, 6 uses
            // v80–v100 from 60, 7 uses v100–v120 from 70, and 8 extends v120 past 80. Example:
            // vf=65 gives 1420+0.5×20=1430.
            result = (newvf - 4)*(newvf - 5)*(newvf - 6)*(newvf - 7)/24*(v120 + (vf - 80)/10*(v120 - v100)) +
                       (newvf - 4)*(newvf - 5)*(newvf - 6)*(newvf - 8)/-6*(v100 + (vf - 70)/10*(v120 - v100)) +
                       (newvf - 4)*(newvf - 5)*(newvf - 7)*(newvf - 8)/4*(v80 + (vf - 60)/10*(v100 - v80)) +
                       (newvf - 4)*(newvf - 6)*(newvf - 7)*(newvf - 8)/-6*(v60 + (vf - 50)/10*(v80 - v60)) +
                       (newvf - 5)*(newvf - 6)*(newvf - 7)*(newvf - 8)/24*(v60 + (vf - 50)/10*(v80 - v60));
            return (int)Math.Round(result,MidpointRounding.AwayFromZero);
        }


        /// <summary>
        ///     计算15分钟流率
        /// </summary>
        public double q15(double pm, double um, double q60, double phf, double directionCoefficient,
            bool dualLaneSelected, bool mixedLaneSelected)
        {
            // The pm share of q60 is scaled by um, the rest counts fully, and the sum is divided
            // by phf. Only the dual-lane case applies directionCoefficient.
            if(dualLaneSelected)
                {
                    return ((1 - pm/100)*q60* directionCoefficient + pm/100*um/100*q60* directionCoefficient)/
                           phf;
                }
            else
            {
                // Mixed lanes count um as 100, so the result reduces to q60/phf.
                if (mixedLaneSelected)
                    return ((100-pm)/100*q60+pm/100*100/100*q60)/phf;
                else
                return ((100 - pm)/100*q60 + pm/100*um/100*q60)/phf;
            }
        }

        /// <summary>
        ///     计算当量15分钟流率
        /// </summary>
        public int q15e(double q15, double pm2, double em, double pt, double et)
        {
            // pm2 is used as a fraction but pt as a percent. With em and et both 1, the result is
            // just q15 rounded.
            return (int) Math.Round(q15*(1 + pm2*(em - 1) + pt/100*(et - 1)), MidpointRounding.AwayFromZero);
        }

        public double v(double vf, double q15e)
        {
            double newvf = vf;
            if (vf < 50)
            {
                newvf = 4;
            }
            else if (vf > 80)
            {
                newvf = 8;
            }
            else
            {
                newvf = Math.Floor(vf / 10);
            }

            double result;
            // Each anchor speed falls as q15e grows along a logistic curve. The qMax band
            // selection then interpolates between the anchors by vf.
            var v120 = 81.027 - 17.387 / (1 + Math.Exp((1148 - q15e) / 416.98));
            var v100 = 71.978 - 38.451 / (1 + Math.Exp((1859.1 - q15e) / 632.59));
            var v80 = 60.823 - 46.47 / (1 + Math.Exp((2004.3 - q15e) / 496.04));
            var v60 = 50.785 - 77.623 / (1 + Math.Exp((2303.2 - q15e) / 498.5));
            result = (newvf - 4)*(newvf - 5)*(newvf - 6)*(newvf - 7)/24*(v120 + (vf - 80)/10*(v120 - v100)) +
                       (newvf - 4)*(newvf - 5)*(newvf - 6)*(newvf - 8)/-6*(v100 + (vf - 70)/10*(v120 - v100)) +
                       (newvf - 4)*(newvf - 5)*(newvf - 7)*(newvf - 8)/4*(v80 + (vf - 60)/10*(v100 - v80)) +
                       (newvf - 4)*(newvf - 6)*(newvf - 7)*(newvf - 8)/-6*(v60 + (vf - 50)/10*(v80 - v60)) +
                       (newvf - 5)*(newvf - 6)*(newvf - 7)*(newvf - 8)/24*(v60 + (vf - 50)/10*(v80 - v60));

            return Math.Round(result, 1, MidpointRounding.AwayFromZero);
        }


        public double u(double v, double speedLimit)
        {
            return v/speedLimit;
        }

        public double pm2(double pm, double um)
        {
            // Example: pm=20 and um=50 give 0.1/0.9≈0.111, while um=100 returns pm/100.
            return pm/100*(um/100)/(1 + pm/100*(um/100 - 1));
        }

        public double em(double pm2)
        {
            // Decays from 0.739 at pm2=0 toward 0.304 as pm2 grows.
            return 0.304 + 0.435*Math.Exp(-pm2/0.3247);
        }

        public double vc(double q15e, double qmax)
        {
            // Math.Round without a mode rounds halves to even, unlike the away-from-zero rounding
            // elsewhere. For example, 1200/1430 gives 0.84.
            return Math.Round(q15e/qmax*100)/100.0;
        }

        public string los(double vc, double u)
        {
            var temp = "";
            // Picks a letter from vc bands whose upper bounds are inclusive. A NaN fails every
            // test and falls through to F.
            if (vc <= 0.25)
            {
                temp = "A";
            }
            else if (vc > 0.25 && vc <= 0.5)
            {
                temp = "B";
            }
            else if (vc > 0.5 && vc <= 0.8)
            {
                temp = "C";
            }
            else if (vc > 0.8 && vc <= 0.9)
            {
                temp = "D";
            }
            else if (vc > 0.9 && vc <= 1.0)
            {
                temp = "E";
            }
            else
            {
                temp = "F";
            }

            // Appends a digit from u bands whose lower bounds are inclusive, so u=0.8 gives 2.
            // Example: vc 0.84 with u 0.85 yields "D2".
            if (u >= 0.9)
            {
                temp += "1";
            }
            else if (u >= 0.8 && u < 0.9)
            {
                temp += "2";
            }
            else if (u >= 0.6 && u < 0.8)
            {
                temp += "3";
            }
            else if (u >= 0.4 && u < 0.6)
            {
                temp += "4";
            }
            else if (u >= 0.2 && u < 0.4)
            {
                temp += "5";
            }
            else
            {
                temp += "6";
            }
            return temp;
        }
    }
}
