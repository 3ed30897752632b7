namespace WpfAppTest.Util
{
    /// <summary>
    /// 클래스명 : Licenses 
    /// Licences에 관한 클래스
    /// </summary>
    class Licenses
    {        

        /// <summary>
        /// This order is the line order GetList returns.
        /// </summary>
        private readonly string[] arrLicense = { "LICENSE-KEY-PLACEHOLDER-0001", "LICENSE-KEY-PLACEHOLDER-0002", "LICENSE-KEY-PLACEHOLDER-0003" };
        /// <summary>
        /// 함수명 : ExistsLicenseKey
        /// 라이센스 키가 존재하는지를 확인하는 함수
        /// </summary>
        /// <param name="LicenseKey">
        /// LicenseKey : 값을 찾는 키
        /// </param>
        public bool ExistsLicenseKey(string LicenseKey)
        {
            bool ret = false;

            for (int i = 0; i < arrLicense.Length; i++)
            {
                // Comparison is exact and case-sensitive, with no trimming; a null key throws
                // NullReferenceException here.
                if (LicenseKey.Equals(arrLicense[i]))
                {
                    ret = true;
                    return ret;
                }
            }

            return ret;
        }
        /// <summary>
        /// 함수명 : GetList
        /// 라이센스 키 목록을 한 줄에 하나씩 문자열로 반환하는 함수
        /// </summary>
        public string GetList()
        {
            string ret = "";

            for (int i = 0; i < arrLicense.Length; i++)
            {
                // Every key, the last included, ends with "\r\n", so three keys give three lines
                // and a trailing break.
                ret += arrLicense[i] + "\r\n";
            }

            return ret;
        }
    }
}
