using System;
using System.Text;

namespace FileRiver.Operations
{
    class ParamTranslator
    {
        public static readonly String[,] DEFAULT_PARAMS = 
        { 
            { "::file::","文件夹" }, 
            { "::dir::" , "文件夹所在目录" },
            { "::atime::", "当前的时间(小时/分/秒)" },
            { "::time::", "当前的时间(年/月/日,时/分/秒)" }
        };

        public static String DefaultDescription
        {
            get
            {
                StringBuilder o_sb = new StringBuilder();

                for (int i = 0; i < DEFAULT_PARAMS.Length / 2; i++)
                {
                    o_sb.Append(DEFAULT_PARAMS[i,0] + "---" + DEFAULT_PARAMS[i,1] + "\r\n");
                }
                return o_sb.ToString();
            }
        }

        /// <summary>
        /// 参数解析
        /// "param": 功能提供的文件模式
        /// "log": 包含拷贝到的文件信息
        /// </summary>
        public static String convertDefaultParamsToReal(String log,String param)
        {
            String target = "";
            String target_dir = "";

            //首先从 log 读取目标既移动到的文件信息
            
            //考虑到函数的重用性， 为了区分‘实时拷贝’ 的和顺手拷贝的写日志方式不一致， 就采取了多态性的方法吧：）
            if (log.StartsWith("5#"))
            {
                log = log.Substring(log.IndexOf("一起拷") + 5);
            }
            else
            {
                log = log.Substring(log.IndexOf("#") + 1);
            }
            
            target = log.Substring(0, log.IndexOf("#"));
            target_dir = new System.IO.FileInfo(target).Directory.FullName;
            
            System.DateTime now = System.DateTime.Now;
            return param.Replace(DEFAULT_PARAMS[0, 0], "#" + target + "#").
                Replace(DEFAULT_PARAMS[1, 0], "#" + target_dir + "#").
                Replace(DEFAULT_PARAMS[2, 0],now.Hour  + ";" + now.Minute + ";"  + now.Second).
                Replace(DEFAULT_PARAMS[3, 0], "#" + now.ToString() + "#");
        }
    }
}
