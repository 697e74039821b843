/*
 * Reads options for two bounds, a reverse flag and input and output file names, checks them, runs
 * the RSA class's Analysis on the input file, then writes the returned "data" table to the output
 * file as CSV.
 */
using System;
using RSA;
using Schema;

namespace RSA
{
    class Program
    {
        static void Main(string[] args)
        {
            Arguments a = new Arguments(args);
            double lb=0,ub=0;
            bool isReverse=false;
            string inputFN="";
            string outputFN="";
            string lb_ = "";
            string ub_ = "";
            if (a["lb"] != null) { lb_ = a["lb"]; }
            if (a["ub"] != null) { ub_ = a["ub"]; }
            // Any value other than "false", in any case, turns reverse on, so "isReverse=no" still
            // gives true.
            if (a["isReverse"] != null) { isReverse = !a["isReverse"].Equals("false", StringComparison.OrdinalIgnoreCase); }
            if (a["inputFN"] != null) { inputFN = a["inputFN"]; }
            if (a["outputFN"] != null) { outputFN = a["outputFN"]; }
            string msg = null;
            // lb and ub get their values only through these ref parameters. If the check fails,
            // msg is printed and nothing is written.
            if (!Arguments.ValidParameter(lb_, ub_, isReverse, 
                inputFN, outputFN, ref lb, ref ub, ref isReverse, ref msg))
            {
                Console.WriteLine (msg);
                return;
            }
            RSA rsa = new RSA(lb, ub, isReverse);
            System.Collections.Generic.Dictionary<string, object> dic = rsa.Analysis (inputFN);
            // A missing "data" key or a non-DataTable value throws here.
            CSVUtil.Dt2CSV ((System.Data.DataTable)dic ["data"], outputFN);
        }
    }
}
