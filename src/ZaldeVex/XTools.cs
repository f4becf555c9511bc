/*
 * Gathers static helpers: instantiating a bundle-loaded prefab under a parent, fetching the
 * running scene as a given type, turning bytes into hex, reading or creating a persisted device
 * id, and formatting second counts and Unix-style timestamps. Every duration formatter splits its
 * input through ConvertTime first, then pads or translates the parts. The timestamp helpers share
 * mStartTime, the 1970 epoch converted to local time.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

using UnityEngine;
using UnityEngine.UI;
using Config;
using Msg;
using ZaldeVex;

namespace ZaldeVex
{
	public class XTools {
		private const int seconds_per_day = 24 * 3600;
		private const int seconds_per_hour = 3600;
		private const int seconds_per_minute = 60;

		/// <summary>
		/// Loads the asset with no parent and clones it. It then reparents the clone and copies the
		/// asset's position, rotation and scale into the clone's local transform values.
		/// </summary>
		public static GameObject LoadPrefab(string name, Transform parent) {
			GameObject prefab = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>(name, null);
			GameObject newObj = GameObject.Instantiate(prefab) as GameObject;
			newObj.transform.parent = parent;
			newObj.transform.localPosition = prefab.transform.position;
			newObj.transform.localRotation = prefab.transform.rotation;
			newObj.transform.localScale = prefab.transform.localScale;

			return newObj;
		}

		public static T GetScene<T>() where T : BaseScene
		{
			// Yields null when the running scene is not a T, since as returns null instead of
			// throwing.
			T t = Director.Instance.RunningScene as T;
			return t;
		}

		/// <summary>
		/// 判断我们的浮点数是正数还是负数
		/// </summary>
		public static int SignOfFloat(float f)
		{
			// unityEngine.Mathf.Epsilon表示比较小的浮点数
			// 如果浮点参数比-Mathf.Epsilon小，那么我们认为该浮点数为负数
			if (f<-Mathf.Epsilon)
			{
				return -1;
			}
			// 如果浮点参数比Mathf.Epsilon大，那么我们认为该浮点数为正数
			if (f>Mathf.Epsilon)
			{
				return 1;
			}
			// 如果浮点参数等于0
			return 0;
		}

		/// <summary>
		/// The Unix epoch converted to local time, so subtracting it from a local DateTime such as
		/// DateTime.Now gives seconds since the epoch.
		/// </summary>
		static DateTime mStartTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

		public static string ToHexString(byte[] bytes)
		{
			string hexString = string.Empty;
			if (bytes != null)
			{
				StringBuilder strB = new StringBuilder();
				
				for (int i = 0; i < bytes.Length; i++)
				{
					// Two uppercase hex digits per byte, so {0x0A, 0xFF} gives "0AFF"; a null
					// array gives an empty string.
					strB.Append(bytes[i].ToString("X2"));
				}
				hexString = strB.ToString();
			}
			return hexString;
		}

		/// <summary>
		/// The id lives on the first line of UserSetting.cfg in the persistent data folder. When
		/// that file is absent or its first line is empty, a new id of "a-" plus a 14-character
		/// code from RandomOperate is written there and returned, so later calls return the same
		/// value.
		/// </summary>
		public static string GetUDID()
		{
			// 获取存储文件路径
			string folderPath = Application.persistentDataPath;
			string filePath = folderPath + "/UserSetting.cfg";
			
			// 创建文件写入器
			StreamWriter sw = null;
			// 创建文件读取器
			StreamReader sr = null;
			// 读取到的UDID
			string udid = null;
			
			// 如果存在存储UDID的文件，则先读取UDID
			if (File.Exists(filePath))
			{
				sr = File.OpenText(filePath);
				udid = sr.ReadLine();
				sr.Close();
			}
			
			if (udid == null || udid.Length == 0)
			{
				sw = File.CreateText(filePath);
				RandomOperate r = new RandomOperate();
				udid = r.GenerateCheckCode(14);
				udid = "a-" + udid;
				sw.WriteLine(udid);
				sw.Flush();
				sw.Close();
			}
			return udid;
		}

		/// <summary>
		/// Days take the whole multiples of 86400, and hours, minutes and seconds come from the
		/// remainders; for example, 90061 gives 1 day, 1 hour, 1 minute and 1 second.
		/// </summary>
		public static void ConvertTime(int total_seconds, out int day, out int hour, out int minute, out int second) {
			day = total_seconds / seconds_per_day;
			hour = (total_seconds % seconds_per_day) / seconds_per_hour;
			minute = (total_seconds % seconds_per_hour) / seconds_per_minute;
			second = (total_seconds % seconds_per_minute);
		}
		/// <summary>
		/// Days appear only when nonzero, followed by zero-padded hours, minutes and seconds, so
		/// 90061 yields "1D 01:01:01" and 3661 yields "01:01:01".
		/// </summary>
		public static string GetTimeStr(int total_seconds) {
			int day;
			int hour;
			int minute;
			int second;
			ConvertTime(total_seconds, out day, out hour, out minute, out second);
			
			var builder = new StringBuilder(16);
			
			if (day != 0) {
				builder.AppendFormat("{0}D ", day);
			}
			if (hour<10)
			{
				builder.AppendFormat("0{0}", hour);
			}else
			{
				builder.AppendFormat("{0}", hour);
			}
			if (minute<10)
			{
				builder.AppendFormat(":0{0}", minute);
			}
			else
			{
				builder.AppendFormat(":{0}", minute);
			}
			if (second<10)
			{
				builder.AppendFormat(":0{0}", second);
			}else
			{
				builder.AppendFormat(":{0}", second);
			}
		
			return builder.ToString();
		}

        /// <summary>
        /// Each of these four returns one field of ConvertTime's split, so a duration of 3661 gives
        /// 0 days, 1 hour, 1 minute and 1 second.
        /// </summary>
        public static int GetTimeStrToOnlyDay(int total_seconds)
        {
            int day;
            int hour;
            int minute;
            int second;
            ConvertTime(total_seconds, out day, out hour, out minute, out second);


            return day;
        }

        public static int GetTimeStrToOnlyHour(int total_seconds)
        {
            int day;
            int hour;
            int minute;
            int second;
            ConvertTime(total_seconds, out day, out hour, out minute, out second);
            

            return hour;
        }

        public static int GetTimeStrToOnlyMin(int total_seconds)
        {
            int day;
            int hour;
            int minute;
            int second;
            ConvertTime(total_seconds, out day, out hour, out minute, out second);
          
            return minute;
        }

        public static int GetTimeStrToOnlySec(int total_seconds)
        {
            int day;
            int hour;
            int minute;
            int second;
            ConvertTime(total_seconds, out day, out hour, out minute, out second);


            return second;
        }


        /// <summary>
        /// Produces the same text as GetTimeStr.
        /// </summary>
        public static string GetTimeDHMSStr(int total_seconds)
         {
			 int day;
			 int hour;
			 int minute;
			 int second;
			 ConvertTime (total_seconds, out day, out hour, out minute, out second);
			
			 var builder = new StringBuilder (16);
			
			 if (day != 0) {
				 builder.AppendFormat ("{0}D ", day);
			 }
			 if (hour < 10) {
				 builder.AppendFormat ("0{0}", hour);
			 } else {
				 builder.AppendFormat ("{0}", hour);
			 }
			 if (minute < 10) {
				 builder.AppendFormat (":0{0}", minute);
			 } else {
				 builder.AppendFormat (":{0}", minute);
			 }
			 if (second < 10) {
				 builder.AppendFormat (":0{0}", second);
			 } else {
				 builder.AppendFormat (":{0}", second);
			 }
		
			 return builder.ToString ();
		 }

		 /// <summary>
		 /// Days are dropped rather than folded into hours, so 90061 yields "01:01:01", the same as
		 /// 3661.
		 /// </summary>
		 public static string GetTimeHMSStr(int total_seconds)
		 {
			 int day;
			 int hour;
			 int minute;
			 int second;
			 ConvertTime (total_seconds, out day, out hour, out minute, out second);
			
			 var builder = new StringBuilder (16);
			
			 if (hour < 10) {
				 builder.AppendFormat ("0{0}", hour);
			 } else {
				 builder.AppendFormat ("{0}", hour);
			 }
			 if (minute < 10) {
				 builder.AppendFormat (":0{0}", minute);
			 } else {
				 builder.AppendFormat (":{0}", minute);
			 }
			 if (second < 10) {
				 builder.AppendFormat (":0{0}", second);
			 } else {
				 builder.AppendFormat (":{0}", second);
			 }
		
			 return builder.ToString ();

		 }

		/// <summary>
		/// Shows only the largest nonzero unit with its translated label. When the language is
		/// English and that count exceeds one, an s is added, and then the whole text is
		/// lowercased. Zero seconds gives an empty string.
		/// </summary>
		public static string GetShortTimeStr(int total_seconds)
		{
			int day;
			int hour;
			int minute;
			int second;
			ConvertTime(total_seconds, out day, out hour, out minute, out second);
			
            var builder = new StringBuilder(16);

            bool isPlus = false;


            if (day > 0)
            {
                builder.AppendFormat("{0}{1}", day, Translator.Instance.GetText("DAY"));
                isPlus = day > 1 ? true : false;
            }
            else if (hour > 0)
            {
                builder.AppendFormat("{0}{1}", hour, Translator.Instance.GetText("HOUR"));
                isPlus = hour > 1 ? true : false;
            }
            else if (minute > 0)
            {
                builder.AppendFormat("{0}{1}", minute, Translator.Instance.GetText("MINUTE"));
                isPlus = minute > 1 ? true : false;
            }
            else if (second > 0)
            {
                builder.AppendFormat("{0}{1}", second, Translator.Instance.GetText("SECOND"));
                isPlus = second > 1 ? true : false;
            }

            if ( Translator.Instance.mCurLanguageIndex == TLanguageIndex.En &&  isPlus)
            {
                builder.Append("s");
            }



            string t = builder.ToString();
            t = t.ToLower();
			return t;
		}


        public static string GetDayAndHourTimeStr(int total_seconds)
        {
            int day;
            int hour;
            int minute;
            int second;
            ConvertTime(total_seconds, out day, out hour, out minute, out second);

            var builder = new StringBuilder(16);

            if (day > 0)
            {
                builder.AppendFormat("{0}{1}{2}", day, Translator.Instance.GetText("D"), " ");
            }
            if (hour >= 0)
            {
                // Writes the tens and units digits separately to pad to two places, so 3725
                // seconds gives "01:02", with a translated day prefix only when days are nonzero;
                // seconds are left out.
                builder.AppendFormat("{0}{1}{2}", hour/10, hour%10 , ":");
            }
            if (minute >= 0)
            {
                builder.AppendFormat("{0}{1}", minute/10, minute%10);
            }

            return builder.ToString();
        }





        // DateTime 到Timestamp 时间戳的转换
        public static int DateTimeToStamp(DateTime time)
        {
            // Truncates to whole seconds after subtracting the local-time epoch.
            int stamp = (int)(time - mStartTime).TotalSeconds;
            return stamp;
        }

        public static long GetTimeStamp()
        {
            // Counts from the UTC epoch using the UTC clock, unlike DateTimeToStamp, and returns a
            // 64-bit value.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        // 时间戳此昂DateTime时间的转换
        public static DateTime StampToDateTime(int stamp)
        {
            // The inverse of DateTimeToStamp: adds the seconds to the local-time epoch.
            DateTime dateTime = mStartTime;
            return dateTime.AddSeconds(stamp);
        }

        public static int GetCurTimeStamp()
        {
            return DateTimeToStamp(DateTime.Now);
        }


        /// <summary>
        /// Adds the caller's offset to the server stamp, then adds the local zone's current UTC
        /// offset in seconds; for a zone eight hours ahead that adds 28800.
        /// </summary>
        public static int GetLocalTimeStamp(int severStamp, int timeOffset)
        {
            int curTimeStamp = severStamp + timeOffset;
            TimeZone timeZone = TimeZone.CurrentTimeZone;
            TimeSpan utcOffset = timeZone.GetUtcOffset(DateTime.Now);
            return curTimeStamp + (int)utcOffset.TotalSeconds;
        }


    }


}
