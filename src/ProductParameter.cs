/*
 * Keeps the chosen model in static properties, with one pitch field per model name, and finds the
 * chosen model's pitch by reflection. ProductNum must be set before ProductPitch is called, and
 * its text must match a field name exactly.
 */
namespace DorlaRa
{
    /// <summary>
    /// 產品參數：所選型號與每個型號的導程(每個編碼器計數的 mm 或 deg)。
    /// The real pitches are not known here: every model holds the same plain value, 0.01.
    /// </summary>
    class ProductParameter
    {
        /// <summary>
        /// 所選型號，ProductNumber 的名稱
        /// </summary>
        public static string ProductNum { get; set; }
        /// <summary>
        /// true 為角度型號(EDM、ETB)，false 為行程型號
        /// </summary>
        public static bool ProductType_R_or_S { get; set; }

        /// <summary>
        /// Each field name is also the lookup key for ProductPitch, so a renamed or added model
        /// needs the same text in ProductNum.
        /// </summary>
        public double EDG20 = 0.01;
        public double EDG25 = 0.01;
        public double EDG35 = 0.01;
        public double EDG42 = 0.01;
        public double EDX16_30_01 = 0.01;
        public double EDX16_30_02 = 0.01;
        public double EDX16_50_01 = 0.01;
        public double EDX16_50_02 = 0.01;
        public double EDX16_75_01 = 0.01;
        public double EDX16_75_02 = 0.01;
        public double EDX16_100_01 = 0.01;
        public double EDX16_100_02 = 0.01;
        public double EDF20_24 = 0.01;
        public double EDF20_48 = 0.01;
        public double EDF32_32 = 0.01;
        public double EDF32_64 = 0.01;
        public double EQX10_25_01 = 0.01;
        public double EQX10_25_02 = 0.01;
        public double EQX10_50_01 = 0.01;
        public double EQX10_50_02 = 0.01;
        public double EQX10_75_01 = 0.01;
        public double EQX10_75_02 = 0.01;
        public double EQX10_100_01 = 0.01;
        public double EQX10_100_02 = 0.01;
        public double EDM20 = 0.01;
        public double EDM25 = 0.01;
        public double EDM35 = 0.01;
        public double EDM42 = 0.01;
        public double ETB10 = 0.01;
        public double ETB30 = 0.01;
        public double ETB50 = 0.01;

        /// <summary>
        /// 所選型號的導程
        /// </summary>
        public double ProductPitch()
        {
            // GetField finds the public instance field named by ProductNum, so "ETB30" returns
            // 0.01. A name with no matching field yields no FieldInfo, and the call then throws.
            return (double)GetType().GetField(ProductNum).GetValue(this);
        }
    }
}
