/*
 * Plain data holders for simulation and road-geometry settings, with enums for lane side, lane
 * type, control mode and vehicle type. Each class keeps public fields that a constructor copies
 * straight from its arguments, with no validation or ordering check. The static Global class holds
 * one process-wide mutable flag.
 */
namespace PRITAZA
{
    /// <summary>模擬設定：次數、時段數、暖機時間、時段長度、開始與結束時間(秒)</summary>
    public class Setting
    {
        /// <summary>
        /// The counts nRun and nP are stored as double like the time values, and nothing here
        /// rounds them.
        /// </summary>
        public double nRun, nP, warm, dur, tBeg, tEnd;

        public Setting(double nRun, double nP, double warm, double dur, double tBeg, double tEnd)
        {
            // Values are taken as given, so a tEnd earlier than tBeg or a zero dur passes through
            // unchanged.
            this.nRun = nRun; this.nP = nP; this.warm = warm; this.dur = dur; this.tBeg = tBeg; this.tEnd = tEnd;
        }
    }

    /// <summary>附屬車道位置</summary>
    public enum DependentLanePosition { Inside, Outside }

    /// <summary>短車道(附屬車道)</summary>
    public class DependentLane
    {
        public DependentLanePosition iSide;
        /// <summary>
        /// startPoint and endPoint are not checked for order; a reversed range is kept as is.
        /// </summary>
        public double startPoint, endPoint, laneWidth;
        public int laneNumbers;

        /// <summary>
        /// The parameter order puts laneNumbers before laneWidth, which is the reverse of the field
        /// declarations above, so positional callers must follow this signature.
        /// </summary>
        public DependentLane(DependentLanePosition iSide, double startPoint, double endPoint, int laneNumbers, double laneWidth)
        {
            this.iSide = iSide; this.startPoint = startPoint; this.endPoint = endPoint; this.laneNumbers = laneNumbers; this.laneWidth = laneWidth;
        }
    }

    /// <summary>可超車區</summary>
    public class OverTakeArea
    {
        public double startPoint, endPoint;

        public OverTakeArea(double startPoint, double endPoint)
        {
            this.startPoint = startPoint; this.endPoint = endPoint;
        }
    }

    /// <summary>坡度輸入方式：海拔或坡度</summary>
    public enum SlopeSelection { Elevation, Slope }

    /// <summary>海拔：起始里程(km)與海拔(m)</summary>
    public class Elevation
    {
        public double start, elevation;

        public Elevation(double start, double elevation)
        {
            this.start = start; this.elevation = elevation;
        }
    }

    /// <summary>上下坡路段：起訖里程(km)與坡度(%)</summary>
    public class Slope
    {
        public double start, end, slope;

        public Slope(double start, double end, double slope)
        {
            this.start = start; this.end = end; this.slope = slope;
        }
    }

    /// <summary>平曲線</summary>
    public class FlatCurve
    {
        /// <summary>
        /// Reuses the dependent-lane Inside/Outside enum to record which side the curve lies on.
        /// </summary>
        public DependentLanePosition dependentLanePosition;
        public double start, end, curvatureRadius, superelevationRate;

        public FlatCurve(DependentLanePosition dependentLanePosition, double start, double end, double curvatureRadius, double superelevationRate)
        {
            this.dependentLanePosition = dependentLanePosition; this.start = start; this.end = end;
            this.curvatureRadius = curvatureRadius; this.superelevationRate = superelevationRate;
        }
    }

    /// <summary>保留車道種類</summary>
    public enum LaneType { Mixed, MotorcycleShort, Fast, Short1, Short2, Short3 }

    /// <summary>管制方式：A 必須使用、B 可選擇使用並走完全程、C 可選擇使用並可任意進出、D 非專用道</summary>
    public enum ControlWay { A, B, C, D }

    /// <summary>使用車種</summary>
    public enum CarType { NA = 0, SmallCar, Motorcycle, Tour, Bus, Truck, SemiTrailer, Trailer }

    /// <summary>保留(專用)車道</summary>
    public class ReservedLane
    {
        public LaneType laneType;
        public double startPoint, endPoint;
        public ControlWay controlWay;
        /// <summary>
        /// default(CarType) is NA, whose value is 0, and any of the three slots may hold it.
        /// </summary>
        public CarType carType1, carType2, carType3;

        public ReservedLane(LaneType laneType, double startPoint, double endPoint, ControlWay controlWay, CarType carType1, CarType carType2, CarType carType3)
        {
            this.laneType = laneType; this.startPoint = startPoint; this.endPoint = endPoint; this.controlWay = controlWay;
            this.carType1 = carType1; this.carType2 = carType2; this.carType3 = carType3;
        }
    }

    /// <summary>
    /// Static state lives for the whole process, and the flag starts false until code assigns it.
    /// </summary>
    public static class Global
    {
        /// <summary>短車道設定(Selection1)已變更，保留車道設定(Selection3)須依新的車道配置重建</summary>
        public static bool shortLanesChange = false;
    }
}
