using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace DORDANOR
{
    using Newtonsoft.Json;
    using System.Collections.Concurrent;
    using System.IO.Compression;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using WebSocketSharp;
    using ZRLIB;
    using Timer = System.Windows.Forms.Timer;

    public partial class CloudServerForm : Form
    {
        #region 其他
        /// <summary>
        /// This pairs an integer value with its display text, for list-style controls.
        /// </summary>
        private class SimComboVD_No
        {
            private int value;
            private string display;
            public int Value
            {
                get{ return value; }
                set{ this.value = value; }
            }
            public string Display
            {
                get { return display; }
                set { display = value; }
            }
        }
        #endregion

        #region JC服务器平台
        /// <summary>
        /// 按userId个人信息获取请求参数
        /// </summary>
        public class JC_Info_User
        {
            /// <summary>
            /// 当前用户id
            /// </summary>
            public int userId;
        }
        /// <summary>
        /// 按page、limit获取指定page时的分页设备请求参数
        /// </summary>
        private class JC_Info_UserPage
        {
            /// <summary>
            /// 当前用户id
            /// </summary>
            public int uid;
            /// <summary>
            /// 每页数据量
            /// </summary>
            public int limit;
            /// <summary>
            /// 要请求的页面
            /// </summary>
            public int page;
        }

        /// <summary>
        /// This single shared Random instance is used through one static field instead of new
        /// instances created close together.
        /// </summary>
        private static Random ctRandom = new Random();
        /// <summary>
        /// 兼容登录参数
        /// </summary>
        public class JC_LoginTx
        {
            /// <summary>
            /// 用户账户
            /// </summary>
            public string account;
            /// <summary>
            /// 密码原文
            /// </summary>
            public string pwd;
            /// <summary>
            /// 登录阶段1客户端发送的本地时间
            /// </summary>
            public long tick1;
            /// <summary>
            /// This value is sent along with tick1 in the compatible login request.
            /// </summary>
            public long tick2;
            public string ck;
        }
        /// <summary>
        /// 兼容登录回复状态
        /// </summary>
        public class JC_LoginRx
        {
            /// <summary>
            /// 区号，填不带+的数字，如86
            /// </summary>
            public string areaCode;
            /// <summary>
            /// 默认为用户自身店铺，1=拥有别的门店
            /// </summary>
            public int haveStore;
            /// <summary>
            /// 头像
            /// </summary>
            public string icon;
            /// <summary>
            /// 用户id
            /// </summary>
            public int id;
            /// <summary>
            /// 中文语言 CN_ZH  英语语言 US_EN 
            /// </summary>
            public string language;
            /// <summary>
            /// 手机
            /// </summary>
            public string mobile;
            /// <summary>
            /// 账户可使用余额，扣除平台费用后
            /// </summary>
            public decimal money;
            /// <summary>
            /// 昵称最后编辑日期，修改昵称时判断
            /// </summary>
            public string nameUpdateTime;
            /// <summary>
            /// 支付宝特约商户PID
            /// </summary>
            public string payAliMchId;
            /// <summary>
            /// 银联支付商户编号
            /// </summary>
            public string payUnionMchId;
            /// <summary>
            /// 微信商户号
            /// </summary>
            public string payWxMchId;
            /// <summary>
            /// 微信公众号支付商户号
            /// </summary>
            public string payWxoaMchId;
            /// <summary>
            /// 用户密码特征值
            /// </summary>
            public string pwdRandom;
            /// <summary>
            /// 当前的金额比率id，获取时查询共享数据
            /// </summary>
            public int ratioId;
            /// <summary>
            /// 真实姓名
            /// </summary>
            public string realName;
            /// <summary>
            /// 备注-admin管理员，wx微信，wxgzh微信公众号，alipay支付宝，cs电子称
            /// </summary>
            public string remark1;
            /// <summary>
            /// Asia/Shanghai 上海时区
            /// </summary>
            public string timeZone;
            /// <summary>
            /// 认证token（登录后需携带在请求头中）
            /// </summary>
            public string token;
            /// <summary>
            /// 用户操作序列，若用于修改2个参数的时候，调用DataSynApply(),详见【参数同步】
            /// </summary>
            public long usSign;
            /// <summary>
            /// 用户邮箱
            /// </summary>
            public string userEmail;
            /// <summary>
            /// 用户id
            /// </summary>
            public int userId;
            /// <summary>
            /// 用户昵称
            /// </summary>
            public string userName;
            /// <summary>
            /// 密码原文
            /// </summary>
            public string userPwd;
            /// <summary>
            /// 用户个性签名
            /// </summary>
            public string userSign;
        }
        /// <summary>
        /// 兼容登录回复
        /// </summary>
        public class JC_LoginRx_Code
        {
            /// <summary>
            /// 兼容登录回复状态
            /// </summary>
            public JC_LoginRx data;
            /// <summary>
            /// 正确时"200"
            /// </summary>
            public string code;
            /// <summary>
            /// 正确时"success"
            /// </summary>
            public string msg;
        }
        /// <summary>
        /// 兼容登录回复对象
        /// </summary>
        public class JC_LoginRx_State
        {
            /// <summary>
            /// 兼容登录回复
            /// </summary>
            public JC_LoginRx_Code data;
            /// <summary>
            /// 回复消息
            /// </summary>
            public string msg;
            /// <summary>
            /// 回复状态
            /// </summary>
            public int state;
        }
        /// <summary>
        /// 按userId查询店铺请求参数，userId为当前用户
        /// </summary>
        public class JC_Store_Get
        {
            /// <summary>
            /// 店铺ID
            /// </summary>
            public int id;
            /// <summary>
            /// 店铺操作序列
            /// </summary>
            public long stSign;
            /// <summary>
            /// 用户ID
            /// </summary>
            public int userId;
            /// <summary>
            /// 用户昵称
            /// </summary>
            public string userName;
            /// <summary>
            /// 店铺识别码
            /// </summary>
            public string storeSid;
            /// <summary>
            /// 随机管理码
            /// </summary>
            public string adminId;
            /// <summary>
            /// 店铺名称
            /// </summary>
            public string name;
            /// <summary>
            /// 店铺图片
            /// </summary>
            public string icon;
            /// <summary>
            /// 国家 
            /// </summary>
            public string country;
            /// <summary>
            /// 店铺区域
            /// </summary>
            public string storeArea;
            /// <summary>
            /// 具体地址信息
            /// </summary>
            public string address;
            /// <summary>
            /// 经度
            /// </summary>
            public decimal lng;
            /// <summary>
            /// 纬度
            /// </summary>
            public decimal lat;
            /// <summary>
            /// 金额
            /// </summary>
            public decimal staoreMoney;
            /// <summary>
            /// 金额单位 YUAN 人民币
            /// </summary>
            public string moneyCurrency;
            /// <summary>
            /// 微信支付商户号
            /// </summary>
            public string payWxMchId;
            /// <summary>
            /// 公众号支付商户号
            /// </summary>
            public string payWxoaMchId;
            /// <summary>
            /// 支付宝特约商户号
            /// </summary>
            public string payAliMchId;
            /// <summary>
            /// 店铺支付策略
            /// </summary>
            public int storePayStrategy;
            /// <summary>
            /// 支付方案
            /// </summary>
            public int payStrategy;
            /// <summary>
            /// 支付方案名称：通道方案，各类支付方案
            /// </summary>
            public string strategyName;
            /// <summary>
            /// 支付方案明细，为JSON，解析例：{"ALIPAY":["CASHIER_PAY"],"UNION":["CASHIER_PAY"],"WECHAT":["CASHIER_PAY"],"WECHAT_OFFICIAL":["OFFICIAL_QRPAY","OFFICIAL_JSSAPI_PAY"]}
            /// </summary>
            public string strategyContent;
            /// <summary>
            /// 银联支付商户编号
            /// </summary>
            public string payUnionMchId;
            /// <summary>
            /// 区号 
            /// </summary>
            public string areaCode;
            /// <summary>
            /// 用户手机号
            /// </summary>
            public string mobile;
            /// <summary>
            /// 当前的时区
            /// </summary>
            public string timeZone;
            /// <summary>
            /// 用户选择系统界面的语言类型
            /// </summary>
            public string language;
            /// <summary>
            /// 当前的金额比率
            /// </summary>
            public int ratioId;
        }
        /// <summary>
        /// 按userId查询店铺
        /// </summary>
        public class JC_Store_Get_Code
        {  
            /// <summary>
            /// 按userId查询店铺请求
            /// </summary>
            public JC_Store_Get[] data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 按userId查询店铺回复数据集
        /// </summary>
        public class JC_Store_Get_State
        {
            /// <summary>
            /// 按userId查询店铺回复
            /// </summary>
            public JC_Store_Get_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// 修改店铺参数
        /// </summary>
        public class JC_Store_Edit
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public int userId;
            /// <summary>
            /// 店铺ID
            /// </summary>
            public int storeId;
            /// <summary>
            /// 店铺名称
            /// </summary>
            public string name;
            /// <summary>
            /// 随机管理码
            /// </summary>
            public string adminId;
            /// <summary>
            /// 店铺识别码
            /// </summary>
            public string storeSid;
            /// <summary>
            /// 街道地址
            /// </summary>
            public string address;
            /// <summary>
            /// 电话
            /// </summary>
            public string mobile;
        }
        /// <summary>
        /// 添加店铺参数
        /// </summary>
        public class JC_Store_Add
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public int userId;
            /// <summary>
            /// 店铺名称
            /// </summary>
            public string name;
            /// <summary>
            /// 随机管理码
            /// </summary>
            public string adminId;
            /// <summary>
            /// 店铺识别码
            /// </summary>
            public string storeSid;
            /// <summary>
            /// 街道地址
            /// </summary>
            public string address;
            /// <summary>
            /// 手机
            /// </summary>
            public string mobile;
        }
        /// <summary>
        /// 按userId和balanceTypes查询设备请求参数
        /// </summary>
        public class JC_Info_Device
        {
            /// <summary>
            /// 当前用户id
            /// </summary>
            public int userId;
            /// <summary>
            /// 设备类型数组，0标准EDP电子称，1 工程版EDP电子称
            /// </summary>
            public List<int> balanceTypes;
        }
        /// <summary>
        /// 按userId查询设备列表请求
        /// </summary>
        public class JC_Device_Get
        {
            /// <summary>
            /// ID
            /// </summary>
            public int id;
            /// <summary>
            /// 设备Mac
            /// </summary>
            public string deviceMac;
            /// <summary>
            /// 设备名称
            /// </summary>
            public string deviceName;
            /// <summary>
            /// 设备类型
            /// </summary>
            public int balanceId;
            /// <summary>
            /// 绑定时间
            /// </summary>
            public string bingdingTime;
            /// <summary>
            /// 设备图片
            /// </summary>
            public string icon;
            /// <summary>
            /// 商标
            /// </summary>
            public string trademark;
            /// <summary>
            /// 设备唯一序号，注：更换过的设备会形成两个sFid不同的设备
            /// </summary>
            public string sFid;
            /// <summary>
            /// 店铺ID
            /// </summary>
            public int storeId;
            /// <summary>
            /// 设备操作序列
            /// </summary>
            public long stSign;
            /// <summary>
            /// 是否在线
            /// </summary>
            public string onlineState;
            /// <summary>
            /// 最近连接时间
            /// </summary>
            public string lastConectionTime;
            /// <summary>
            /// 设备版本
            /// </summary>
            public string version;
            /// <summary>
            /// 状态
            /// </summary>
            public string state;
            /// <summary>
            /// 创建人
            /// </summary>
            public string createMan;
            /// <summary>
            /// 创建时间
            /// </summary>
            public string createTime;
            /// <summary>
            /// 最近一次操作人
            /// </summary>
            public string lastupdateMan;
            /// <summary>
            /// 最近一次的操作时间
            /// </summary>
            public string lastupdateTime;
            /// <summary>
            /// 用户昵称
            /// </summary>
            public string userName;
            /// <summary>
            /// 店铺识别码
            /// </summary>
            public string storeSid;
            /// <summary>
            /// 店铺名称
            /// </summary>
            public string storeName;
            /// <summary>
            /// 编码名称：GBK，UTF-8
            /// </summary>
            public string coding;
            /// <summary>
            /// 编码名称：GBK，UTF-8
            /// </summary>
            public string encoding;
            /// <summary>
            /// 绑定状态
            /// </summary>
            public int bingdingState;
            /// <summary>
            /// 连接方式：USB,RTU,COM
            /// </summary>
            public string linkType;
            /// <summary>
            /// 用户id
            /// </summary>
            public int userId;
            /// <summary>
            /// 用户操作序列，若用于修改2个参数的时候，请调用 DataSynApply();详见【参数同步】
            /// </summary>
            public long usSign;
            /// <summary>
            /// 管理码
            /// </summary>
            public string adminId;
            /// <summary>
            /// 0 标准EDP电子称,1 工程版EDP电子称,2 标准WIP电子称,3工程版WIP电子称
            /// </summary>
            public int balanceType;
            /// <summary>
            /// 备注
            /// </summary>
            public string remark1;
        }
        /// <summary>
        /// 按userId查询设备
        /// </summary>
        public class JC_Device_Get_Code
        {
            /// <summary>
            /// 按userId查询设备请求
            /// </summary>
            public JC_Device_Get[] data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 按userId查询设备回复数据集
        /// </summary>
        public class JC_Device_Get_State
        {
            /// <summary>
            /// 按userId查询设备回复
            /// </summary>
            public JC_Device_Get_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// 修改设备请求参数
        /// </summary>
        public class JC_Device_Edit
        {
            /// <summary>
            /// 设备识别码，仅查询时进行校验
            /// </summary>
            public string deviceMac;
            /// <summary>
            /// 店铺ID
            /// </summary>
            public int storeId;
            /// <summary>
            /// 商户编号
            /// </summary>
            public int userId;
        }
        /// <summary>
        /// 添加新设备请求参数
        /// </summary>
        public class JC_Device_New
        {
            /// <summary>
            /// 设备MAC
            /// </summary>
            public string deviceMac;
            /// <summary>
            /// 电子秤别名
            /// </summary>
            public string deviceName;
        }
        /// <summary>
        /// 获取商品流量请求
        /// </summary>
        public class JC_Flow_Get_Tx
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public int uid;
            /// <summary>
            /// 是否获取已使用数量
            /// </summary>
            public bool real;
        }
        /// <summary>
        /// 获取商品流量-已使用数量实数
        /// </summary>
        public class JC_Flow_Get_Rx_Real
        {
            /// <summary>
            /// 条形码商品使用数量
            /// </summary>
            public int BAR;
            /// <summary>
            /// POS机二维码商品使用数量
            /// </summary>
            public int POS;
            /// <summary>
            /// 条形码商品总上限
            /// </summary>
            public int C_BAR;
            /// <summary>
            /// POS机二维码商品总上限
            /// </summary>
            public int C_POS;
        }
        /// <summary>
        /// 获取商品流量回复,单位：字节
        /// </summary>
        public class JC_Flow_Get_Rx
        {
            /// <summary>
            /// 总流量已使用量
            /// </summary>
            public int total;
            /// <summary>
            /// 可用流量
            /// </summary>
            public int use;
            /// <summary>
            /// 会员剩余次数，-1时表示永久
            /// </summary>
            public int vip = -1;
            /// <summary>
            /// 已使用流量实数
            /// </summary>
            public JC_Flow_Get_Rx_Real real  = new JC_Flow_Get_Rx_Real();
        }
        /// <summary>
        /// 获取商品流量回复状态码
        /// </summary>
        public class JC_Flow_Get_Rx_Code
        {
            /// <summary>
            /// 获取商品流量回复
            /// </summary>
            public JC_Flow_Get_Rx data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 获取商品流量回复对象
        /// </summary>
        public class JC_Flow_Get_Rx_State
        {
            /// <summary>
            /// 获取商品流量回复状态码
            /// </summary>
            public JC_Flow_Get_Rx_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// Get/POST请求获取服务器一般的回复状态码
        /// </summary>
        public class JC_GetResult_Code
        {
            /// <summary>
            /// 成功时为null，失败时为"kind/code/{code}/hasExists"
            /// </summary>
            public string data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// Get/POST请求获取服务器一般的回复对象
        /// </summary>
        public class JC_GetResult_State
        {
            /// <summary>
            /// Get/POST请求获取服务器一般的回复状态码
            /// </summary>
            public JC_GetResult_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// 按uid查询WS服务器地址、端口
        /// </summary>
        public class JC_WS_Get
        {
            /// <summary>
            /// 域名
            /// </summary>
            public string domain;
            /// <summary>
            /// 心跳间隔：单位毫秒
            /// </summary>
            public int heatTime;
            /// <summary>
            /// IP
            /// </summary>
            public string ip;
            /// <summary>
            /// 最大连接数
            /// </summary>
            public int maxcount;
            /// <summary>
            /// 当前连接数
            /// </summary>
            public int nowCount;
            /// <summary>
            /// 端口
            /// </summary>
            public int port;
            /// <summary>
            /// 服务器标识
            /// </summary>
            public string serverId;
        }
        /// <summary>
        /// 查询WS服务器地址、端口状态码
        /// </summary>
        public class JC_WS_Get_Code
        {
            /// <summary>
            /// 查询WS服务器地址、端口
            /// </summary>
            public JC_WS_Get data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 查询WS服务器地址、端口对象
        /// </summary>
        public class JC_WS_Get_State
        {
            /// <summary>
            /// 查询WS服务器地址、端口状态码
            /// </summary>
            public JC_WS_Get_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// 分类树形目录请求返回参数
        /// </summary>
        public class JC_KindTree_Get_Part
        {
            /// <summary>
            /// 当前分类代码
            /// </summary>
            public string kindCode;
            /// <summary>
            /// 子集个数，无子集返回0，有子集则返回大于0的int值
            /// </summary>
            public int subsetNum;
            /// <summary>
            /// 简称拼写
            /// </summary>
            public string langSimple;
            /// <summary>
            /// 图片
            /// </summary>
            public string kindImg;
            /// <summary>
            /// 否显示0否1是
            /// </summary>
            public int isShow;
            /// <summary>
            /// 父类代码，父类为null，子类有相应父类代码
            /// </summary>
            public string parentCode;
            /// <summary>
            /// 可用状态0不可用  1可用
            /// </summary>
            public int enable;
            /// <summary>
            /// 排序字段
            /// </summary>
            public int sortOrder;
            /// <summary>
            /// 分类名称
            /// </summary>
            public string name;
            /// <summary>
            /// id
            /// </summary>
            public int id;
            /// <summary>
            /// 英文翻译
            /// </summary>
            public string abbr;
        }
        /// <summary>
        /// 查询用户图片素材库
        /// </summary>
        public class JC_UserPic_Get
        {
            /// <summary>
            /// code
            /// </summary>
            public long code;
            /// <summary>
            /// 文件名
            /// </summary>
            public string fileName;
            /// <summary>
            /// id
            /// </summary>
            public int id;
            /// <summary>
            /// state
            /// </summary>
            public string state;
            /// <summary>
            /// 类型
            /// </summary>
            public int type;
            /// <summary>
            /// 用户id
            /// </summary>
            public long uid;
            /// <summary>
            /// 图片url,此值是前缀，需与fileName合起来才是完整url
            /// </summary>
            public string url;
        }
        /// <summary>
        /// 每页查询用户图片素材库
        /// </summary>
        public class JC_UserPic_Get_Page
        {
            /// <summary>
            /// 查询用户图片素材库
            /// </summary>
            public List<JC_UserPic_Get> rows;
            /// <summary>
            /// 集合的总数
            /// </summary>
            public int total;
            /// <summary>
            /// 集合的总页数
            /// </summary>
            public int pageNumber;
            /// <summary>
            /// 每页条数数量
            /// </summary>
            public int pageSize;
            /// <summary>
            /// 当前页
            /// </summary>
            public int nowPage;
        }
        /// <summary>
        /// 每页查询用户图片素材库状态码
        /// </summary>
        public class JC_UserPic_Get_Code
        {
            /// <summary>
            /// 每页查询用户图片素材库
            /// </summary>
            public JC_UserPic_Get_Page data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 每页查询用户图片素材库回复对象
        /// </summary>
        public class JC_UserPic_Get_State
        {
            /// <summary>
            /// 每页查询用户图片素材库状态码
            /// </summary>
            public JC_UserPic_Get_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// 批量删除用户图片请求
        /// </summary>
        private class JC_UserPic_Delete_Tx
        {
            /// <summary>
            /// 当前用户id
            /// </summary>
            public int uid;
            /// <summary>
            /// 用户图片素材库数据集的id
            /// </summary>
            public List<int> ids;
        }
        /// <summary>
        /// 批量上传用户图片请求内容
        /// </summary>
        private class JC_UserPic_UploadTx_Content
        {
            /// <summary>
            /// 资源路径
            /// </summary>
            public string source;
            /// <summary>
            /// 目标路径
            /// </summary>
            public string target;
        }
        /// <summary>
        /// 批量上传用户图片请求
        /// </summary>
        private class JC_UserPic_UploadTx
        {
            /// <summary>
            /// 当前用户id
            /// </summary>
            public int uid;
            /// <summary>
            /// 上传进程码
            /// </summary>
            public List<int> process;
            /// <summary>
            /// 转换内容
            /// </summary>
            public List<JC_UserPic_UploadTx_Content> contents;
        }
        /// <summary>
        /// 批量上传用户图片回复results
        /// </summary>
        public class JC_UserPic_UploadRx_Result
        {
            /// <summary>
            /// 文件路径，若素材新增成功，可作为fileurl在PLU_Add等方法中使用
            /// </summary>
            public string fileName;
            /// <summary>
            /// 素材库中的id
            /// </summary>
            public int id;
            /// <summary>
            /// 图片名称
            /// </summary>
            public string originalFilename;
            /// <summary>
            /// 图片url
            /// </summary>
            public string url;
        }
        /// <summary>
        /// 批量上传用户图片回复
        /// </summary>
        public class JC_UserPic_UploadRx
        {
            /// <summary>
            /// 返回处理结果
            /// </summary>
            public List<JC_UserPic_UploadRx_Result> results;
        }
        /// <summary>
        /// 批量上传用户图片回复状态码
        /// </summary>
        public class JC_UserPic_UploadRx_Code
        {
            /// <summary>
            /// 批量上传用户图片回复
            /// </summary>
            public JC_UserPic_UploadRx data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 批量上传用户图片回复对象
        /// </summary>
        public class JC_UserPic_UploadRx_State
        {
            /// <summary>
            /// 批量上传用户图片回复状态码
            /// </summary>
            public JC_UserPic_UploadRx_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// CS电子称云商品库获取请求
        /// </summary>
        private class JC_PubPLU_Get_Tx
        {
            /// <summary>
            /// 每页取出数据的数量
            /// </summary>
            public int limit;
            /// <summary>
            /// 获取指定页码的页数0~N-1
            /// </summary>
            public int page;
            /// <summary>
            /// 上架状态 0,1,不传或传null获取全部，需传Int
            /// </summary>
            public int? upper;
            /// <summary>
            /// 官方图库的plu是否有图片1yes0no,不传或传null获取全部，需传Boolean
            /// </summary>
            public bool? hasImg;
        }
        /// <summary>
        /// CS电子称云商品子项目-单位
        /// </summary>
        public class JC_PubPLU_Get_Unit
        {
            /// <summary>
            /// 英文翻译
            /// </summary>
            public string packIdentification;
            /// <summary>
            /// 单位名称
            /// </summary>
            public string name;
            /// <summary>
            /// 单位ID
            /// </summary>
            public int id;
        }
        /// <summary>
        /// CS电子称云商品子项目-标签
        /// </summary>
        public class JC_PubPLU_Get_LabelList
        {
            /// <summary>
            /// 标签名称
            /// </summary>
            public string name;
        }
        /// <summary>
        /// CS电子称云商品子项目-分类
        /// </summary>
        public class JC_PubPLU_Get_KindList
        {
            /// <summary>
            /// 英文翻译
            /// </summary>
            public string packIdentification;
            /// <summary>
            /// 分类名称
            /// </summary>
            public string name;
            /// <summary>
            /// 分类ID
            /// </summary>
            public int id;
        }
        /// <summary>
        /// CS电子称云商品AI审查子项目-类型
        /// </summary>
        public class JC_PubPLU_Get_AIType
        {
            /// <summary>
            /// 需要审核的数量
            /// </summary>
            public int auditedCount;
            /// <summary>
            /// 需添加水印的数量
            /// </summary>
            public int signatureVerificationCount;
        }
        /// <summary>
        /// CS电子称云商品
        /// </summary>
        public class JC_PubPLU_Get
        {
            /// <summary>
            /// AI审核处理情况
            /// </summary>
            public JC_PubPLU_Get_AIType aiInfo;
            /// <summary>
            /// AI来源类型
            /// </summary>
            public int aiType;
            /// <summary>
            /// 条码
            /// </summary>
            public string barCode;
            /// <summary>
            /// 标签英文翻译
            /// </summary>
            public string en;
            /// <summary>
            /// PLU ID
            /// </summary>
            public int id;
            /// <summary>
            /// 图片数量
            /// </summary>
            public int imgCount;
            /// <summary>
            /// 是否在架上
            /// </summary>
            public int isUpper;
            /// <summary>
            /// 分类列表
            /// </summary>
            public JC_PubPLU_Get_KindList[] kindList;
            /// <summary>
            /// 语言标识
            /// </summary>
            public string langSimple;
            /// <summary>
            /// 简称
            /// </summary>
            public string pluAbbr;
            /// <summary>
            /// 商品名
            /// </summary>
            public string pluName;
            /// <summary>
            /// 品类编号
            /// </summary>
            public string pluNo;
            /// <summary>
            /// 图片列表,以分隔符‘@’隔开
            /// </summary>
            public string pluPicture;
            /// <summary>
            /// 计量方式，1重量，2数量
            /// </summary>
            public int unitType;
        }
        /// <summary>
        /// 按keyWord搜索AI识图结果
        /// </summary>
        public class JC_AIPLU_Get
        {
            /// <summary>
            /// key
            /// </summary>
            public string code;
            /// <summary>
            /// 图片数量
            /// </summary>
            public int imgCount;
            /// <summary>
            /// name
            /// </summary>
            public string name;
            /// <summary>
            /// 水印图url
            /// </summary>
            public string[] pictures;
        }
        /// <summary>
        /// 按keyWord搜索AI识图结果状态码
        /// </summary>
        public class JC_AIPLU_Get_Code
        {
            /// <summary>
            /// 按keyWord搜索AI识图结果
            /// </summary>
            public JC_AIPLU_Get[] data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// 按keyWord搜索AI识图结果对象
        /// </summary>
        public class JC_AIPLU_Get_State
        {
            /// <summary>
            /// 按keyWord搜索AI识图结果状态码
            /// </summary>
            public JC_AIPLU_Get_Code data;
            public string msg;
            public int state;
        }
        /// <summary>
        /// AI识图库修改商品名称请求
        /// </summary>
        public class JC_AIPLU_Edit
        {
            /// <summary>
            /// 用户认证
            /// </summary>
            public int uid;
            /// <summary>
            /// 商品唯一识别码
            /// </summary>
            public string code;
            /// <summary>
            /// 商品名称
            /// </summary>
            public string name;
            /// <summary>
            /// 待添加的 水印图 路径url
            /// </summary>
            public List<string> pictures;
        }
        /// <summary>
        /// 批量删除AI识图库的商品请求
        /// </summary>
        private class JC_AIPLU_Delete_Tx
        {
            /// <summary>
            /// 用户认证
            /// </summary>
            public int uid;
            /// <summary>
            /// 待删除codeList
            /// </summary>
            public List<string> codeList;
        }
        /// <summary>
        /// AI识图库添加不可识别商品请求 list节点
        /// </summary>
        private class JC_AIPLU_Add_Tx_Single
        {
            /// <summary>
            /// 商品名称
            /// </summary>
            public string name;
            /// <summary>
            /// 水印图 路径url
            /// </summary>
            public List<string> pictures;
        }
        /// <summary>
        /// AI识图库添加不可识别商品请求
        /// </summary>
        private class JC_AIPLU_Add_Tx
        {
            /// <summary>
            /// 用户认证
            /// </summary>
            public int uid;
            /// <summary>
            /// 添加的AI识图库列表
            /// </summary>
            public List<JC_AIPLU_Add_Tx_Single> list;
        }
        /// <summary>
        /// AI识图库添加不可识别商品回复 list节点
        /// </summary>
        public class JC_AIPLU_Add_Rx_Single
        {
            /// <summary>
            /// 商品识别码
            /// </summary>
            public string code;
        }
        /// <summary>
        /// AI识图库添加不可识别商品回复
        /// </summary>
        public class JC_AIPLU_Add_Rx
        {
            /// <summary>
            /// 添加成功后返回的对象列表
            /// </summary>
            public List<JC_AIPLU_Add_Rx_Single> list;
        }
        /// <summary>
        /// AI识图库添加不可识别商品状态码
        /// </summary>
        public class JC_AIPLU_Add_Rx_Code
        {
            /// <summary>
            /// 添加不可识别商品回复
            /// </summary>
            public JC_AIPLU_Add_Rx data;
            public string code;
            public string msg;
        }
        /// <summary>
        /// AI识图库添加不可识别商品状态对象
        /// </summary>
        public class JC_AIPLU_Add_Rx_State
        {
            /// <summary>
            /// 添加不可识别商品状态码
            /// </summary>
            public JC_AIPLU_Add_Rx_Code data;
            public string msg;
            public int state;
        }
        #endregion

        #region 跳频管理器
        /// <summary>
        /// 跳频目标
        /// </summary>
        private class CHexTarget
        {
            /// <summary>
            /// 按设备类型和编码向相应组播追加设备
            /// </summary>
            /// <param name="item"></param>
            public bool push(ListViewItem item)
            {
                // Returns false without touching any group, so the caller can skip items that have
                // no row.
                if (item == null) { return false; }
                // The cast assumes every ListViewItem passed in carries a CsTag in Tag. Any other
                // Tag type throws here, and a null Tag throws when .device is read.
                JC_Device_Get device = ((CsTag)item.Tag).device;
                // A CsTag built without a device is rejected, not grouped.
                if (device == null) { return false; }
                //明文
                if (device.balanceType == 0)
                {
                    // Encoding keys are lower-cased, so "GBK" and "gbk" land in the same broadcast
                    // group. A null encoding throws here. Unlike type 1, an empty encoding stays
                    // as the key "" for type 0.
                    string encoding = device.encoding.ToLower();
                    // A new list is created the first time an encoding is seen, and later devices
                    // of that encoding are appended to it.
                    if (macs_t0.ContainsKey(encoding))
                    {
                        // Duplicates are not checked, so pushing the same item twice adds its MAC
                        // twice, both here and in macs_f0.
                        macs_t0[encoding].Add(device.deviceMac);
                    }
                    else
                    {
                        macs_t0.Add(encoding, new List<string> { device.deviceMac });
                    }
                    // The flat list gathers every type 0 MAC regardless of encoding, beside the
                    // per-encoding groups.
                    macs_f0.Add(device.deviceMac);
                }
                //加密
                else if (device.balanceType == 1)
                {
                    // Type 1 devices are grouped the same way, but into the separate macs_t1 and
                    // macs_f1 collections.
                    string encoding = device.encoding.ToLower();
                    // An empty encoding on a type 1 device falls back to "utf-8", so it joins any
                    // group that named utf-8 explicitly.
                    if (encoding == "") { encoding = "utf-8"; }
                    if (macs_t1.ContainsKey(encoding))
                    {
                        macs_t1[encoding].Add(device.deviceMac);
                    }
                    else
                    {
                        macs_t1.Add(encoding, new List<string> { device.deviceMac });
                    }
                    // Every type 1 MAC is also kept in the flat list, whatever its encoding.
                    macs_f1.Add(device.deviceMac);
                }
                // True is returned for any device that got this far, including balanceType values
                // other than 0 and 1, which are added to no group.
                return true;
            }

            /// <summary>
            /// 所有指定组播数量清零
            /// </summary>
            public void clear()
            {
                // All four collections are emptied together, so the per-encoding groups and the
                // flat lists stay consistent.
                macs_t0.Clear();
                macs_t1.Clear();
                macs_f0.Clear();
                macs_f1.Clear();
            }

            /// <summary>
            /// 按指定的mac清理各组播集合
            /// </summary>
            public void remove(string mac)
            {
                // Only the first occurrence in the first list that holds the MAC is removed, and
                // then the loop breaks. A MAC pushed twice leaves one copy behind. An encoding
                // whose list becomes empty keeps its key.
                foreach(var kvp in macs_t0)
                {
                    if(kvp.Value.Contains(mac))
                    {
                        kvp.Value.Remove(mac);
                        break;
                    }
                }
                // The same single-removal rule applies to the type 1 groups, so a MAC is looked
                // for in both dictionaries whatever its type.
                foreach (var kvp in macs_t1)
                {
                    if (kvp.Value.Contains(mac))
                    {
                        kvp.Value.Remove(mac);
                        break;
                    }
                }
                // List.Remove also drops only the first match, which mirrors the single removal
                // done in the groups.
                macs_f0.Remove(mac);
                macs_f1.Remove(mac);
            }


            /// <summary>
            /// This holds the MACs of balanceType 0 devices in push order, across all encodings.
            /// </summary>
            public List<string> macs_f0 = new List<string>();
            /// <summary>
            /// This holds the MACs of balanceType 1 devices in push order, across all encodings.
            /// </summary>
            public List<string> macs_f1 = new List<string>();
            /// <summary>
            /// Maps a lower-cased encoding name to the balanceType 0 MACs that use it. Entries are
            /// created on first push and only removed by clear.
            /// </summary>
            public Dictionary<string, List<string>> macs_t0 = new Dictionary<string, List<string>>();
            /// <summary>
            /// Maps a lower-cased encoding name, with an empty name turned into "utf-8", to the
            /// balanceType 1 MACs that use it.
            /// </summary>
            public Dictionary<string, List<string>> macs_t1 = new Dictionary<string, List<string>>();
        }
        /// <summary>
        /// 跳频状态 启动-关闭
        /// </summary>
        public class WS_HexPage_CMD
        {
            /// <summary>
            /// 动作码
            /// </summary>
            public string cd;
            /// <summary>
            /// 命令码
            /// </summary>
            public string cmd;
            /// <summary>
            /// 随机序列码
            /// </summary>
            public string nid;
        }
        /// <summary>
        /// Carries the frequency hopping payload, which is the MAC list the command is addressed to
        /// along with the command itself.
        /// </summary>
        public class WS_HexPage_Info
        {
            /// <summary>
            /// mac集合
            /// </summary>
            public List<string> macs;
            /// <summary>
            /// 跳频命令
            /// </summary>
            public WS_HexPage_CMD cmd_info = new WS_HexPage_CMD();
        }
        /// <summary>
        /// 跳频广播
        /// </summary>
        public class WS_HexPage_Accept
        {
            /// <summary>
            /// 广播码
            /// </summary>
            public string key;
            /// <summary>
            /// This is sent beside key in the frequency hopping broadcast.
            /// </summary>
            public string type;
            /// <summary>
            /// 跳频广播包
            /// </summary>
            public WS_HexPage_Info accept = new WS_HexPage_Info();
        }
        #endregion

        #region 数据构造
        #region 数据构造：全局格下秤点初始化
        /// <summary>
        /// sendPos命令码
        /// </summary>
        public class WS_SendPos_CMD
        {
            /// <summary>
            /// 立即显示的内容
            /// </summary>
            public string content;
            /// <summary>
            /// 额外携带数据
            /// </summary>
            public int data;
            /// <summary>
            /// 秤的相应效果动作代码码
            /// </summary>
            public int effect;
            /// <summary>
            /// 秤的动作代码
            /// </summary>
            public int execute;
            /// <summary>
            /// 是否以组合式显示内容0不拼接效果1拼接
            /// </summary>
            public int merge;
        }
        /// <summary>
        /// 秤的动作
        /// </summary>
        public class WS_SendPos_Info
        {
            /// <summary>
            /// mac/sFid
            /// </summary>
            public List<string> uniques;
            /// <summary>
            /// sendPos命令码
            /// </summary>
            public WS_SendPos_CMD cmd_info = new WS_SendPos_CMD();
        }
        /// <summary>
        /// 秤的动作广播
        /// </summary>
        public class WS_SendPos_Accept
        {
            /// <summary>
            /// 广播码
            /// </summary>
            public string key;
            /// <summary>
            /// This is sent beside key in the sendPos broadcast.
            /// </summary>
            public string type;
            /// <summary>
            /// 秤的动作（sendPos）广播包
            /// </summary>
            public WS_SendPos_Info accept = new WS_SendPos_Info();
        }
        #endregion
        #region 数据构造：备用屏文件更新通知
        /// <summary>
        /// 备用屏文件
        /// </summary>
        public class WS_SendServer_File
        {
            /// <summary>
            /// 文件类型
            /// </summary>
            public string type;
            /// <summary>
            /// 相应视图的url原图片，或云端自定义视频，需上传时可不传或传null
            /// </summary>
            public string url;
            /// <summary>
            /// 备用屏文件构造
            /// </summary>
            /// <param name="type"></param>
            /// <param name="url"></param>
            public WS_SendServer_File(string type, string url = null)
            {
                // Leaving url null is allowed, for a file that is to be uploaded and not
                // referenced by an existing url.
                this.type = type;
                this.url = url;
            }
        }
        /// <summary>
        /// sendServer
        /// </summary>
        public class WS_SendServer_Info
        {
            /// <summary>
            /// 用户id
            /// </summary>
            public int uid;
            /// <summary>
            /// 合并后的图片地址
            /// </summary>
            public string merge;
            /// <summary>
            /// 去背景效果图地址
            /// </summary>
            public string effect;
            /// <summary>
            /// 创建标记
            /// </summary>
            public bool create;
            /// <summary>
            /// 文件列表
            /// </summary>
            public List<WS_SendServer_File> fileList = new List<WS_SendServer_File>();
        }
        /// <summary>
        /// 备用屏文件更新通知
        /// </summary>
        public class WS_SendServer_Accept
        {
            /// <summary>
            /// 广播码
            /// </summary>
            public string key;
            /// <summary>
            /// This is sent beside key in the sendServer broadcast.
            /// </summary>
            public string type;
            /// <summary>
            /// 备用屏文件更新通知（sendServer）广播包
            /// </summary>
            public WS_SendServer_Info accept = new WS_SendServer_Info();
        }
        /// <summary>
        /// sendServer
        /// </summary>
        public class WS_SendServer_Result_FileList
        {
            /// <summary>
            /// 文件类型
            /// </summary>
            public string type;
            /// <summary>
            /// 相应视图的url
            /// </summary>
            public string url;
        }
        #endregion
        #endregion

        #region 连通测试
        #region 连通测试：标准EDP
        /// <summary>
        /// 设备信息
        /// </summary>
        public class WS_LinkTest_T0_Device
        {
            /// <summary>
            /// 设备Mac
            /// </summary>
            public string mac;
        }
        /// <summary>
        /// 标准EDP
        /// </summary>
        public class WS_LinkTest_T0_DType
        {
            /// <summary>
            /// 检测类型
            /// </summary>
            public string check_type;
            /// <summary>
            /// 探测列表
            /// </summary>
            public List<WS_LinkTest_T0_Device> devices = new List<WS_LinkTest_T0_Device>();
        }
        /// <summary>
        /// 标准EDP探测广播
        /// </summary>
        public class WS_LinkTest_T0_Accept
        {
            /// <summary>
            /// 广播码
            /// </summary>
            public string key;
            /// <summary>
            /// This is sent beside key in the standard EDP probe broadcast.
            /// </summary>
            public string type;
            /// <summary>
            /// 标准EDP探测广播包
            /// </summary>
            public WS_LinkTest_T0_DType accept = new WS_LinkTest_T0_DType();
        }
        #endregion
        #region 连通测试：工程版EDP
        /// <summary>
        /// 设备信息
        /// </summary>
        public class WS_LinkTest_T1_Device
        {
            /// <summary>
            /// 设备唯一标识
            /// </summary>
            public string unique;
        }
        /// <summary>
        /// 工程版EDP
        /// </summary>
        public class WS_LinkTest_T1_DType
        {
            /// <summary>
            /// 检测类型
            /// </summary>
            public string check_type;
            /// <summary>
            /// 探测列表
            /// </summary>
            public List<WS_LinkTest_T1_Device> devices = new List<WS_LinkTest_T1_Device>();
        }
        /// <summary>
        /// 工程版EDP探测广播
        /// </summary>
        public class WS_LinkTest_T1_Accept
        {
            /// <summary>
            /// 广播码
            /// </summary>
            public string key;
            /// <summary>
            /// This is sent beside key in the engineering EDP probe broadcast.
            /// </summary>
            public string type;
            /// <summary>
            /// 工程版EDP探测广播包
            /// </summary>
            public WS_LinkTest_T1_DType accept = new WS_LinkTest_T1_DType();
        }
        #endregion
        #endregion

        /// <summary>
        /// 电子称列表自定义标识符
        /// </summary>
        private class CsTag
        {
            /// <summary>
            /// CHexTarget.push reads this, and returns false when it is null.
            /// </summary>
            public JC_Device_Get device;
            /// <summary>
            /// 构造类实体
            /// </summary>
            public CsTag(JC_Device_Get ctdevice) { device = ctdevice; }
        }

        #region 云端电子秤管理：排序比较器
        /// <summary>
        /// 电子秤列表排序
        /// </summary>
        private class ListViewColumnSorter : IComparer
        {
            /// <summary>
            /// 对ListView进行排序的列
            /// </summary>
            private int ColumnToSort;
            /// <summary>
            /// This starts as SortOrder.None, under which Compare leaves ordinary rows unordered.
            /// </summary>
            private SortOrder OrderOfSort;
            private CaseInsensitiveComparer ObjectCompare;

            /// <summary>
            /// 构造函数
            /// </summary>
            public ListViewColumnSorter()
            {
                // This starts on the first column with no order, so Compare returns 0 for ordinary
                // rows until Order is set.
                ColumnToSort = 0;
                OrderOfSort = SortOrder.None;
                // Case is ignored, so "GBK" and "gbk" in a column compare equal. Comparisons are
                // plain text comparisons, so "10" sorts before "9".
                ObjectCompare = new CaseInsensitiveComparer();
            }


            /// <summary>
            /// 比较两个列表项
            /// </summary>
            public int Compare(object x, object y)
            {
                int compareResult;
                ListViewItem listviewX, listviewY;

                listviewX = (ListViewItem)x;
                listviewY = (ListViewItem)y;

                // The comparison result is computed first but is overridden whenever just one row
                // has an empty first column. An item whose first cell is empty sorts ahead of any
                // other item, whatever the sort column or direction. Two such items compare as
                // any two others do.
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
                // This check runs before the order test, so empty-first-column rows stay at the
                // front even when the order is Descending or None.
                if (listviewX.SubItems[0].Text == "" && listviewY.SubItems[0].Text != "") { return -1; }
                // y with an empty first column, and x with a non-empty one, makes x sort after it.
                if (listviewY.SubItems[0].Text == "" && listviewX.SubItems[0].Text != "") { return 1; }
                // With Ascending the case-insensitive text comparison of the chosen column is
                // returned unchanged. For example, "abc" against "ABD" gives a negative value, so
                // "abc" comes first.
                if (OrderOfSort == SortOrder.Ascending)
                {
                    return compareResult;
                }
                else if (OrderOfSort == SortOrder.Descending)
                {
                    // Descending negates the same text comparison, so the rows keep the same keys
                    // and only the direction flips.
                    return (-compareResult);
                }
                else
                {
                    // With SortOrder.None every non-empty pair compares equal, so the list order
                    // is left to the sort algorithm, apart from empty first columns, which still
                    // move to the front.
                    return 0;
                }
            }

            /// <summary>
            /// 获取或设置按照哪一列排序
            /// </summary>
            public int SortColumn
            {
                set
                {
                    // Compare indexes SubItems with this value, so it has to be a valid column
                    // index for every item, or the comparison throws.
                    ColumnToSort = value;
                }
                get
                {
                    return ColumnToSort;
                }
            }

            /// <summary>
            /// 获取或设置排序方式
            /// </summary>
            public SortOrder Order
            {
                // Changing this only affects later sorts, so the list has to be sorted again for
                // it to show.
                set
                {
                    OrderOfSort = value;
                }
                get
                {
                    return OrderOfSort;
                }
            }
        }
        #endregion

        /// <summary>
        /// 标明WebSocket的操作，调用委派
        /// </summary>
        private delegate void CS_Log_Tip_Callback(string Info);

        /// <summary>
        /// 标明与云端交互的动作
        /// </summary>
        private enum CloudAction
        {
            /// <summary>
            /// 无动作
            /// </summary>
            None,
            /// <summary>
            /// 上传绑定的电子秤
            /// </summary>
            Upload,
            /// <summary>
            /// 下载绑定的电子秤
            /// </summary>
            Download,
            /// <summary>
            /// 发送辅助同步
            /// </summary>
            AuxiliarySynchronizeSend,
            /// <summary>
            /// 接收辅助同步
            /// </summary>
            AuxiliarySynchronizeReceive,
            /// <summary>
            /// 云端登录
            /// </summary>
            Login,
            /// <summary>
            /// 连通测试
            /// </summary>
            LinkTest,
            /// <summary>
            /// 发送数据同步
            /// </summary>
            DataSynchronizeSend,
            /// <summary>
            /// 接收数据同步
            /// </summary>
            DataSynchronizeReceive,
            /// <summary>
            /// 刷新电子秤
            /// </summary>
            ReFresh,
            /// <summary>
            /// CSD初始化完成
            /// </summary>
            CSD_Init
        }

        /// <summary>
        /// 标明刷新开启/关闭云端区
        /// </summary>
        private delegate void DataSet_RefreshCallback(string Type);
    }
}
