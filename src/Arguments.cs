namespace RSA
{
    // The command line as -name value pairs; a name with no value after it reads "true".
    class Arguments(string[] args)
    {
        public string this[string name]
        {
            get
            {
                int i = Array.IndexOf(args, "-" + name);
                return i < 0 ? null : i + 1 < args.Length && !args[i + 1].StartsWith("-") ? args[i + 1] : "true";
            }
        }

        public static bool ValidParameter(string lb_, string ub_, bool isReverse, string inputFN, string outputFN,
            ref double lb, ref double ub, ref bool isReverseOut, ref string msg)
        {
            msg = "Usage: -lb N -ub N [-isReverse] -inputFN FILE -outputFN FILE";
            return double.TryParse(lb_, out lb) && double.TryParse(ub_, out ub) && lb <= ub && File.Exists(inputFN) && outputFN != "";
        }
    }
}
