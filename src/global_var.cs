/*
 * Holds shared settings and progress counters as static fields that forms and helpers read and
 * write. The option dialogs fill the output and format strings and set skip on OK, and email_count
 * fills the email totals.
 */
using System;
using System.Collections.Generic;

namespace MBOX_Exporter
{
    public static class global_var
    {
        public static readonly string lic = "ZGVtbw";

        public static bool skip = false;
        public static bool stp_all = false;
        public static bool pause = false;
        public static bool wait = false;
        public static bool cnvrsn_strtd = false;
        public static bool nsf_new = false;
        public static DateTime srt_time;

        public static string cnvr_format = "";
        public static string mbox_name = "";
        public static string mbox_path = "";
        public static string output = "";
        public static string output_name = "";
        public static string emails_format = "";
        public static string email_optn = "";
        public static string email_att = "";
        /// <summary>
        /// Strings start empty; an empty split_size means no split size was chosen.
        /// </summary>
        public static string split_size = "";
        public static string pst_path = "";
        public static string nsf_path = "";

        public static int total_done = 0;
        /// <summary>
        /// Only grows: email_count adds each file's count to it.
        /// </summary>
        public static int total_emails = 0;
        public static int total_left = 0;
        public static int tot_done = 0;
        public static int tot_left = 0;
        public static int tot_email_per_file = 0;
        public static Dictionary<int, int> tot_list = new Dictionary<int, int>();
    }
}
