using System;

namespace Tongrami
{
    /// <summary>
    /// 정규분포 난수 생성 (Box-Muller 변환)
    /// </summary>
    public class CGauss
    {
        private Random rd;
        private double mean;
        private double stdDev;

        public CGauss(Random rd, double mean, double stdDev)
        {
            this.rd = rd;
            this.mean = mean;
            this.stdDev = stdDev;
        }

        /// <summary>
        /// 평균 mean, 표준편차 stdDev인 정규분포에서 값 하나
        /// </summary>
        public double Next2()
        {
            double u1 = 1.0 - rd.NextDouble();
            double u2 = rd.NextDouble();
            return mean + stdDev * Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(2.0 * Math.PI * u2);
        }
    }
}
