namespace X100.Entity
{
    /// <summary>
    /// 户籍的城市
    /// </summary>
    public enum CityCode
    {
        /// <summary>
        /// 北京市
        /// </summary>
        北京市 = 11,
        /// <summary>
        /// 天津市
        /// </summary>
        天津市 = 12,
        /// <summary>
        /// 上海市
        /// </summary>
        上海市 = 31,
        /// <summary>
        /// 香港特别行政区
        /// </summary>
        香港特别行政区 = 81,
        /// <summary>
        /// 澳门特别行政区
        /// </summary>
        澳门特别行政区 = 82,
        /// <summary>
        /// 广州市
        /// </summary>
        广州市 = 4401,
        /// <summary>
        /// 韶关市
        /// </summary>
        韶关市 = 4402,
        /// <summary>
        /// 深圳市
        /// </summary>
        深圳市 = 4403,
        /// <summary>
        /// 珠海市
        /// </summary>
        珠海市 = 4404,
        /// <summary>
        /// 汕头市
        /// </summary>
        汕头市 = 4405,
        /// <summary>
        /// 佛山市
        /// </summary>
        佛山市 = 4406,
        /// <summary>
        /// 江门市
        /// </summary>
        江门市 = 4407,
        /// <summary>
        /// 湛江市
        /// </summary>
        湛江市 = 4408,
        /// <summary>
        /// 茂名市
        /// </summary>
        茂名市 = 4409,
        /// <summary>
        /// 肇庆市
        /// </summary>
        肇庆市 = 4412,
        /// <summary>
        /// 惠州市
        /// </summary>
        惠州市 = 4413,
        /// <summary>
        /// 梅州市
        /// </summary>
        梅州市 = 4414,
        /// <summary>
        /// 汕尾市
        /// </summary>
        汕尾市 = 4415,
        /// <summary>
        /// 河源市
        /// </summary>
        河源市 = 4416,
        /// <summary>
        /// 阳江市
        /// </summary>
        阳江市 = 4417,
        /// <summary>
        /// 清远市
        /// </summary>
        清远市 = 4418,
        /// <summary>
        /// 东莞市
        /// </summary>
        东莞市 = 4419,
        /// <summary>
        /// 中山市
        /// </summary>
        中山市 = 4420,
        /// <summary>
        /// 潮州市
        /// </summary>
        潮州市 = 4451,
        /// <summary>
        /// 揭阳市
        /// </summary>
        揭阳市 = 4452,
        /// <summary>
        /// 云浮市
        /// </summary>
        云浮市 = 4453,
        /// <summary>
        /// 石家庄市
        /// </summary>
        石家庄市 = 1301,
        /// <summary>
        /// 太原市
        /// </summary>
        太原市 = 1401,
        /// <summary>
        /// 呼和浩特市
        /// </summary>
        呼和浩特市 = 1501,
        /// <summary>
        /// 沈阳市
        /// </summary>
        沈阳市 = 2101,
        /// <summary>
        /// 长春市
        /// </summary>
        长春市 = 2201,
        /// <summary>
        /// 哈尔滨市
        /// </summary>
        哈尔滨市 = 2301,
        /// <summary>
        /// 南京市
        /// </summary>
        南京市 = 3201,
        /// <summary>
        /// 杭州市
        /// </summary>
        杭州市 = 3301,
        /// <summary>
        /// 合肥市
        /// </summary>
        合肥市 = 3401,
        /// <summary>
        /// 福州市
        /// </summary>
        福州市 = 3501,
        /// <summary>
        /// 南昌市
        /// </summary>
        南昌市 = 3601,
        /// <summary>
        /// 济南市
        /// </summary>
        济南市 = 3701,
        /// <summary>
        /// 郑州市
        /// </summary>
        郑州市 = 4101,
        /// <summary>
        /// 武汉市
        /// </summary>
        武汉市 = 4201,
        /// <summary>
        /// 长沙市
        /// </summary>
        长沙市 = 4301,
        /// <summary>
        /// 南宁市
        /// </summary>
        南宁市 = 4501,
        /// <summary>
        /// 海口市
        /// </summary>
        海口市 = 4601,
        /// <summary>
        /// 成都市
        /// </summary>
        成都市 = 5101,
        /// <summary>
        /// 贵阳市
        /// </summary>
        贵阳市 = 5201,
        /// <summary>
        /// 昆明市
        /// </summary>
        昆明市 = 5301,
        /// <summary>
        /// 拉萨市
        /// </summary>
        拉萨市 = 5401,
        /// <summary>
        /// 西安市
        /// </summary>
        西安市 = 6101,
        /// <summary>
        /// 兰州市
        /// </summary>
        兰州市 = 6201,
        /// <summary>
        /// 西宁市
        /// </summary>
        西宁市 = 6301,
        /// <summary>
        /// 银川市
        /// </summary>
        银川市 = 6401,
        /// <summary>
        /// 乌鲁木齐市
        /// </summary>
        乌鲁木齐市 = 6501,
    }
    /// <summary>
    /// 户籍的省份
    /// </summary>
    public enum ProvinceCode
    {


        /// <summary>
        /// 北京市
        /// </summary>
        北京市 = 11,
        /// <summary>
        /// 天津市
        /// </summary>
        天津市 = 12,
        /// <summary>
        /// 河北省
        /// </summary>
        河北省 = 13,
        /// <summary>
        /// 山西省
        /// </summary>
        山西省 = 14,
        /// <summary>
        /// 内蒙古自治区
        /// </summary>
        内蒙古自治区 = 15,
        /// <summary>
        /// 辽宁省
        /// </summary>
        辽宁省 = 21,
        /// <summary>
        /// 吉林省
        /// </summary>
        吉林省 = 22,
        /// <summary>
        /// 黑龙江省
        /// </summary>
        黑龙江省 = 23,
        /// <summary>
        /// 上海市
        /// </summary>
        上海市 = 31,
        /// <summary>
        /// 江苏省
        /// </summary>
        江苏省 = 32,
        /// <summary>
        /// 浙江省
        /// </summary>
        浙江省 = 33,
        /// <summary>
        /// 安徽省
        /// </summary>
        安徽省 = 34,
        /// <summary>
        /// 福建省
        /// </summary>
        福建省 = 35,
        /// <summary>
        /// 江西省
        /// </summary>
        江西省 = 36,
        /// <summary>
        /// 山东省
        /// </summary>
        山东省 = 37,
        /// <summary>
        /// 河南省
        /// </summary>
        河南省 = 41,
        /// <summary>
        /// 湖北省
        /// </summary>
        湖北省 = 42,
        /// <summary>
        /// 湖南省
        /// </summary>
        湖南省 = 43,
        /// <summary>
        /// 广东省
        /// </summary>
        广东省 = 44,
        /// <summary>
        /// 广西壮族自治区
        /// </summary>
        广西壮族自治区 = 45,
        /// <summary>
        /// 海南省
        /// </summary>
        海南省 = 46,
        /// <summary>
        /// 重庆市
        /// </summary>
        重庆市 = 50,
        /// <summary>
        /// 四川省
        /// </summary>
        四川省 = 51,
        /// <summary>
        /// 贵州省
        /// </summary>
        贵州省 = 52,
        /// <summary>
        /// 云南省
        /// </summary>
        云南省 = 53,
        /// <summary>
        /// 西藏自治区
        /// </summary>
        西藏自治区 = 54,
        /// <summary>
        /// 陕西省
        /// </summary>
        陕西省 = 61,
        /// <summary>
        /// 甘肃省
        /// </summary>
        甘肃省 = 62,
        /// <summary>
        /// 青海省
        /// </summary>
        青海省 = 63,
        /// <summary>
        /// 宁夏回族自治区
        /// </summary>
        宁夏回族自治区 = 64,
        /// <summary>
        /// 新疆维吾尔自治区
        /// </summary>
        新疆维吾尔自治区 = 65,
        /// <summary>
        /// 台湾省
        /// </summary>
        台湾省 = 71,
        /// <summary>
        /// 香港特别行政区
        /// </summary>
        香港特别行政区 = 81,
        /// <summary>
        /// 澳门特别行政区
        /// </summary>
        澳门特别行政区 = 82,

    }
}
