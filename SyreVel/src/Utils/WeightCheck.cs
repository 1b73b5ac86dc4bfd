/*
 * Judges a load's weight against the allowed weight of a vehicle class. Check returns 2 as soon as
 * the memo contains a unit word, and then leaves setWeightValue untouched. Otherwise it looks up
 * the allowed weight and returns 0 when the weight is missing or not positive. It returns 1 when
 * the weight is positive, with isSuccess telling whether that weight fits.
 */
using System;
using System.Collections.Generic;

namespace SyreVel.Utils
{
    public class WeightCheck
    {
        public static int Check(string tonName, string memo, string weight, ref bool isSuccess, ref double setWeightValue)
        {
            int nResult = 0;
            isSuccess = false;
            double dWeight = 0;
            // A weight that does not parse stays 0 and leads to result 0.
            double.TryParse(weight, out dWeight);
            Dictionary<string, double> tonnages = new Dictionary<string, double>();
            List<string> memoSerch = new List<string>();

            // Matching is by substring on the lower-cased memo, so "T", "Ton" or any word
            // containing the letter t gives 2; a null memo throws.
            memo = memo.ToLower();
            memoSerch.Add("t");
            memoSerch.Add("ton");
            memoSerch.Add("톤");
            memoSerch.Add("돈");
            memoSerch.Add("던");
            memoSerch.Add("튼");
            memoSerch.Add("텅");
            memoSerch.Add("튠");
            memoSerch.Add("툔");
            memoSerch.Add("kg");

            List<string> findValues = memoSerch.FindAll(delegate(string x) { return memo.Contains(x); });
            if (findValues != null && findValues.Count > 0)
            {
                nResult = 2;
                isSuccess = false;
                return nResult;
            }

            tonnages.Add("0.3T", 0.5);
            tonnages.Add("0.5T", 0.5);
            tonnages.Add("1T", 1.1);
            tonnages.Add("1.4T", 1.5);
            tonnages.Add("2.5T", 2.7);
            tonnages.Add("3.5T", 3.8);
            tonnages.Add("5T", 5.5);
            tonnages.Add("5T플러스", 5.5);
            tonnages.Add("5T플러스축", 5.5);
            tonnages.Add("5T축", 5.5);
            tonnages.Add("8T", 8.8);
            tonnages.Add("11T", 12.0);
            tonnages.Add("14T", 15.4);
            tonnages.Add("18T", 19.8);
            tonnages.Add("25T", 27.5);
            tonnages.Add("22T", 24.2);
            tonnages.Add("9.5T", 10);
            tonnages.Add("추레라", 0.3);
            tonnages.Add("라보", 0.5);
            tonnages.Add("다마스", 0.5);

            // A class name that is not in the table, or that differs in case such as "1t", throws
            // KeyNotFoundException.
            setWeightValue = tonnages[tonName];

            if (dWeight <= 0)
            {
                nResult = 0;
                isSuccess = false;
            }
            else
            {
                nResult = 1;

                // Example: for class 1T, weight "1.1" is within the allowed 1.1, so isSuccess is
                // true; "1.2" exceeds it and gives false. Both return 1.
                if (dWeight > setWeightValue)
                    isSuccess = false;
                else
                    isSuccess = true;
            }
            return nResult;
        }
    }
}
