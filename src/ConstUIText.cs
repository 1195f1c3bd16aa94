/// <summary>
/// Holds the game's fixed Chinese interface text as compile-time string constants, grouped by
/// screen under the existing section comments, plus one bool switch and one method that builds the
/// About text. Callers read the fields by name, and nothing here keeps state or needs setup.
/// Because each field is const, its value is copied into calling code when that code is compiled,
/// so edited text appears only after the callers are rebuilt. Several entries repeat the same text
/// under different names, so rewording one screen does not change the others.
/// </summary>
public class ConstUIText
{
    //游戏中用到各种界面文字
    public const string str_appname = "幻宝魔石";
    /// <summary>
    /// Generic confirm and cancel captions. Other screens declare their own copies of the same
    /// word, such as str_WeiPaiButton2 and str_JunTuanlabel106, so changing the text here does not
    /// reach them.
    /// </summary>
    public const string str_confirm = "确定";
    public const string str_cancel = "取消";
	public const string str_pt = "adr";
    /// <summary>
    /// A const bool, so code that branches on it sees a fixed value at compile time and the
    /// compiler may drop the branch that can never run; changing it means rebuilding every caller.
    /// </summary>
    public const bool CMCC_ENABLE = false;
    //注册界面 
    public const string str_login_1 ="账号";
    public const string str_login_2 ="密码";
    public const string str_login_3 ="请再次输入密码";
    public const string str_login_4 ="注册成功 现在进入游戏?";
    /// <summary>
    /// Composite format string: {0} is the slot for the account name and must be filled through
    /// string.Format or similar, otherwise the braces show up literally.
    /// </summary>
    public const string str_login_5 ="您的设备已注册账号:{0},现在进入游戏?";
    public const string str_login_10 ="注册用户名不能为空,请输入用户名";
    public const string str_login_11 ="注册密码不能为空,请输入密码";
    public const string str_login_12 ="您输入的密码长度必须为6个或6个以上字符";
    public const string str_login_13 ="您二次输入的密码不一致,请检查您的密码输入是否有误";
    public const string str_login_14 = "随机生成";
    public const string str_login_15 = "输入名字";
    /// <summary>
    /// Unlike the numbered login entries, which report input mistakes, this message reports that
    /// player data failed to synchronize.
    /// </summary>
    public const string str_login_playeridNULL = "玩家信息同步失败!";
    public const string str_login_20 = "昵称不能为空,请重新输入";

    //主界面 
    //名将府
    public const string str_homeoffice1 = "改名";
    public const string str_homeoffice2 = "免战";
    public const string str_homeoffice3 = "修改登陆密码";
    public const string str_homeoffice4 = "修改签名";
    public const string str_homeoffice5 = "请输入个性签名:";
    public const string str_homeoffice7 = "个性签名:";
    public const string str_homeoffice6 = "签名修改成功!";
    public const string str_homeofficelabel1 = "名称:";
    public const string str_homeofficelabel2 = "主公:";
    public const string str_homeofficelabel3 = "臣属:";
    public const string str_homeofficelabel4 = "排名:";
    public const string str_homeofficelabel5 = "金币:";
    public const string str_homeofficelabel6 = "军功:";
    public const string str_homeofficelabel7 = "威望:";
    public const string str_homeofficelabel8 = "银币:";
    public const string str_homeofficelabel9 = "粮草:";
    /// <summary>
    /// Numbering continues at 20 under the spelling labe instead of label, and callers must use the
    /// names exactly as written.
    /// </summary>
    public const string str_homeofficelabe20 = "生命:";
    public const string str_homeofficelabe21 = "等级:";
    public const string str_homeofficelabe22 = "vip等级:";
    public const string str_homeofficelabe23 = "国籍:";
    public const string str_homeofficelabe24 = "地区:";
    public const string str_homeofficelabe25 = "旗号:";
    public const string str_homeofficelabe26 = "官职:";
    public const string str_homeofficelabe27 = "联盟:";
    public const string str_homeofficelabe28 = "联盟贡献:";
    public const string str_homeofficelabe29 = "联盟排名:";
    public const string str_homeofficelabe30 = "联盟职位:";

    /// <summary>
    /// Buttons for trading food: buying, selling, and buying on the black market.
    /// </summary>
    public const string str_homeoffice_food1 = "购买粮草";
    public const string str_homeoffice_food2 = "卖出粮草";
    public const string str_homeoffice_food3 = "黑市买粮";

    /// <summary>
    /// Generic maximum and minimum captions; the alliance donation screen keeps its own copy of the
    /// maximum text in str_JTKeJilabel12.
    /// </summary>
    public const string str_max = "最大";
    public const string str_min = "最小";

    //征收
    public const string str_levybutton1  = "征收";
    public const string str_levybutton2  = "强征";
    public const string str_levylabel1 = "居民总等级:";
    public const string str_levylabel2 = "民众忠诚度:";
    public const string str_levylabel3 = "地区繁荣程度:";
    public const string str_levylabel4 = "主城帐房等级:";
    public const string str_levylabel5 = "主城建筑等级:";
    public const string str_levylabel6 = "铸币厂等级:";
    public const string str_levylabel7 = "联盟征收科技:";
    public const string str_levylabel8 = "征收获银币:";
    public const string str_levylabel9 = "征收次数:";
    public const string str_levylabel10 = "强征需要金币:";
    public const string str_levylabel11 = "今日征收次数已用尽";
    public const string str_levylabelCD = "征收冷时间:";

    /// <summary>
    /// Caravan texts; str_shangdui3 is the message shown when the player trades with nobody.
    /// </summary>
    public const string str_shangdui1 = "自家商队";
    public const string str_shangdui2 = "申请商队";
    public const string str_shangdui3 = "你目前没有向任何人通商";
    public const string str_shangdui4 = "自动通过申请";


    //俸禄
    public const string str_APromotionbutton1 = "领取俸禄";
    public const string str_APromotionbutton2 = "捐献军功";
    public const string str_APromotionlabel1 = "当前官职:";
    public const string str_APromotionlabel2 = "当前俸禄:";
    public const string str_APromotionlabel3 = "当前威望:";
    public const string str_APromotionlabel4 = "晋升官职:";
    public const string str_APromotionlabel5 = "所需威望:";
    public const string str_APromotionlabel6 = "威望排名:";
    public const string str_APromotionlabel7 = "官职俸禄:";
    public const string str_APromotionlabel8 = "获得英雄:";


    //武魂(训练馆)
    public const string str_Trainbutton1 = "武魂训练师";
    public const string str_Trainbutton2 = "开始训练";
    public const string str_Trainbutton3 = "增加训练位";
    public const string str_Trainbutton4 = "变更模式";
    public const string str_Trainbutton5 = "结束训练";
    public const string str_Trainbutton6 = "突飞猛进";
    public const string str_Trainbutton7 = "金币突飞";
    public const string str_Trainlabel1 = "英雄列表";
    public const string str_Trainlabel2 = "训练时间";
    public const string str_Trainlabel3 = "英雄:";
    public const string str_Trainlabel4 = "等级:";
    public const string str_Trainlabel5 = "兵种:";
    public const string str_Trainlabel6 = "属性:";
    public const string str_Trainlabel7 = "生命:";
    public const string str_Trainlabel8 = "部队:";
    public const string str_Trainlabel9 = "战力:";
    public const string str_Trainlabel10 = "训练模式:";
    public const string str_Trainlabel11 = "训练冷却时间:";
    public const string str_Trainlabel12 = "英雄经验:";
    public const string str_Trainlabel13 = "消耗军功:";
    public const string str_Trainlabel14 = "突飞获得经验:";
    public const string str_Trainlabel15 = "突飞令:";
    public const string str_Trainlabel16 = "突飞冷却时间:";


    //招募
    public const string str_Recruitbutton1 = "招募";
    public const string str_Recruitbutton2 = "下野";
    public const string str_Recruitlabel1 = "英雄:";
    public const string str_Recruitlabel2 = "部队:";
    public const string str_Recruitlabel3 = "属性:";
    public const string str_Recruitlabel4 = "兵种:";
    public const string str_Recruitlabel5 = "兵种说明:";
    public const string str_Recruitlabel6 = "战力:";
    public const string str_Recruitlabel7 = "战力说明:";


    //征召义兵
    public const string str_ZhengBinglabe1 = "征兵数量:";
    public const string str_ZhengBinglabe2 = "消耗粮食:";
    public const string str_ZhengBinglabe3 = "征兵最大数量:";
    public const string str_ZhengBinglabe4 = "招募数量:";
    public const string str_ZhengBinglabe5 = "征召义兵冷却时间:";
    public const string str_ZhengBinglabe6 = "征召义兵";


    //神器
    public const string str_Equipbutton1 = "装备";
    public const string str_Equipbutton2 = "卸载";
    public const string str_Equipbutton3 = "全卸";
    public const string str_Equiplabe1 = "名称:";
    public const string str_Equiplabe2 = "等级:";
    public const string str_Equiplabe3 = "英雄:";
    public const string str_Equiplabe4 = "主属:";
    public const string str_Equiplabe5 = "副属:";

    //阵法
    public const string str_ZhenFabutton1 = "全部下阵";
    public const string str_ZhenFabutton2 = "使用此阵";
    public const string str_ZhenFalabe1 = "阵法名称:";
    public const string str_ZhenFalabe2 = "阵法等级:";
    public const string str_ZhenFalabe3 = "阵法说明:";
    public const string str_ZhenFalabe4 = "下阵";
    public const string str_ZhenFalabe5 = "上阵";
    public const string str_ZhenFalabe6 = "目前英雄";
    public const string str_ZhenFalabe7 = "新英雄";
    //科技
    public const string str_KeJibutton1 = "升级";
    public const string str_KeJilabe1 = "限制:";
    public const string str_KeJilabe2 = "说明:";
    //培养
    public const string str_PeiYangbutton1 = "洗属性";
    public const string str_PeiYangbutton2 = "保持";
    public const string str_PeiYangbutton3 = "替换";
    public const string str_PeiYangbutton4 = "转生";
    public const string str_PeiYanglabe1 = "原属性:";
    public const string str_PeiYanglabe2 = "新属性:";
    public const string str_PeiYanglabe3 = "统帅:";
    public const string str_PeiYanglabe4 = "武力:";
    public const string str_PeiYanglabe5 = "智力:";
    //仓库
    public const string str_CangKubutton1 = "上一页";
    public const string str_CangKubutton2 = "下一页";
    public const string str_CangKubutton3 = "扩充仓库";
    public const string str_good_finder = "查看";
    public const string str_good_buy = "购买";
    public const string str_good_reforce = "强化";
    //商店
    public const string str_ShangDianlabel1 = "兵器";
    public const string str_ShangDianlabel2 = "防具";
    public const string str_ShangDianlabel3 = "战马";
    public const string str_ShangDianlabel4 = "战靴";
    public const string str_ShangDianlabel5 = "戒指";
    public const string str_ShangDianlabel6 = "头盔";
    public const string str_ShangDianlabel7 = "挂件";
    public const string str_ShangDianlabel8 = "稀有物品";

    /// <summary>
    /// The same "all" text is declared again for the leaderboard as str_PaiHangButton1.
    /// </summary>
    public const string str_QiangHualabel1 = "全部";
    //委派
    public const string str_WeiPaiButton1 = "委派";
    public const string str_WeiPaiButton2 = "确定";
    public const string str_WeiPaiButton3 = "卖出";
    public const string str_WeiPailabel1 = "价格:";
    public const string str_WeiPailabel2 = "描述:";
    public const string str_WeiPailabel3 = "委派冷却时间:";
    public const string str_WeiPailabel4 = "卖出银币:";
    public const string str_WeiPailabel5 = "级别:";

    //写信
    public const string str_XieXinButton1 = "发送";

    /// <summary>
    /// Letter writing: captions for the recipient and subject, plus prompts for each input box.
    /// </summary>
    public const string str_XieXinlabel1 = "收信人:";
    public const string str_XieXinlabel2 = "主题:";
    public const string str_XieXinlabel3 = "请输入收信人名称:";
    public const string str_XieXinlabel4 = "请输入主题:";
    public const string str_XieXinlabel5 = "请输入信件内容:";
    //书信
    public const string str_XinJianButton1 = "删除";
    public const string str_XinJianButton2 = "全选";
    public const string str_XinJianButton3 = "回复";
    public const string str_XinJianlabel1 = "选中";
    public const string str_XinJianlabel2 = "主题";
    public const string str_XinJianlabel3 = "时间";
    public const string str_XinJianlabel4 = "类型";
    public const string str_XinJianlabel5 = "发信人";
    //任务界面
    public const string str_ZhuXianlabel1 = "任务列表:";
    public const string str_ZhuXianlabel2 = "名称:";
    public const string str_ZhuXianlabel3 = "难度:";
    public const string str_ZhuXianlabel4 = "描述:";
    public const string str_ZhuXianlabel5 = "攻略:";
    public const string str_ZhuXianlabel6 = "奖励:";

    public const string str_task_btn0 = "接受任务";
    public const string str_task_btn1 = "取消任务";
    public const string str_task_btn2 = "领取奖励";
    public const string str_task_btn3 = "刷新任务";
    public const string str_task_btn4 = "本周完成最高星级数:";
    public const string str_task_btn5 = "今日完成任务数量:";
    /// <summary>
    /// Starts with two spaces and wraps its note in bracketed hex color markup, [ff0000] to open
    /// and [-] to close, so it is meant to be appended after another string. Keep the tags paired
    /// when editing.
    /// </summary>
    public const string str_task_btn6 = "  [ff0000](星级越高获得戒指品质越高)[-]";
    public const string str_task_btn7 = "立刻完成";

    //金蛋
    public const string str_ZaJinDanButton1 = "砸一个蛋";
    public const string str_ZaJinDanButton2 = "砸十个蛋";
    public const string str_ZaJinDanButton3 = "全部砸开";

    public const string str_ZaJinDanlabel1 = "你今天剩余金蛋的个数:";
    public const string str_ZaJinDanlabel2 = "你当前的锤子数:";
    /// <summary>
    /// Contains \n escapes, so it shows as three lines. The cost of one gold per three eggs is
    /// display text only and is not tied to any value computed here.
    /// </summary>
    public const string str_ZaJinDanlabel3 = "金蛋里可能有极品装备!\n 更多锤子可以在征战和征收中获得!\n 使用金币可以全部砸开,三个金蛋花费一金币";
    //天书
    public const string str_TianShulabel1 = "天书残卷列表:";
    /// <summary>
    /// The 15 gold and 15000 silver costs are written into the text itself, so if the real costs
    /// change this string has to be edited by hand.
    /// </summary>
    public const string str_TianShulabel2 = "提示:金币鉴定和重新鉴定每次需要15金币,银币鉴定每次需要15000银币(银币随等级上涨):";
    public const string str_TianShulabel3 = "残页品质:";
    public const string str_TianShulabel4 = "残页星级:";
    public const string str_TianShulabel5 = "残页状态:";
    public const string str_TianShulabel6 = "人物描述:";
    public const string str_TianShulabel7 = "任务奖励:";
    public const string str_TianShulabel8 = "任务进度:";
    //军团排名
    public const string str_JunTuanButton1 = "上一页";
    public const string str_JunTuanButton2 = "下一页";
    public const string str_JunTuanButton3 = "GO";
    public const string str_JunTuanlabel1 = "排名:";
    public const string str_JunTuanlabel2 = "名称:";
    public const string str_JunTuanlabel3 = "等级:";
    public const string str_JunTuanlabel4 = "国家:";
    public const string str_JunTuanlabel5 = "成员:";
    public const string str_JunTuanlabel6 = "军长:";
    public const string str_JunTuanlabel7 = "跳转到:";

    /// <summary>
    /// Popup for an alliance picked from the list, with apply and cancel actions and a prompt for
    /// the verification message.
    /// </summary>
    public const string str_JunTuanlabel100 = "联盟名称:";
    public const string str_JunTuanlabel101 = "盟主:";
    public const string str_JunTuanlabel102 = "联盟成员数:";
    public const string str_JunTuanlabel103 = "联盟签名:";

    public const string str_JunTuanlabel104 = "申请加入";
    public const string str_JunTuanlabel105 = "取消申请";
    public const string str_JunTuanlabel106 = "确定";
    public const string str_JunTuanlabel107 = "申请加入联盟";
    public const string str_JunTuanlabel108 = "请输入验证信息";

    //创建联盟界面
    public const string str_JunTuanButton4 = "建立联盟";
    public const string str_JunTuanlabel8 = "联盟名称:";
    public const string str_JunTuanlabel9 = "请输入联盟名称";
    public const string str_JunTuanlabel10 = "可以输入四个字:";
    public const string str_JunTuanlabel11 = "军旗设计:";
    public const string str_JunTuanlabel12 = "只能输入一个字:";
    public const string str_JunTuanlabel13 = "请输入军旗:";
    public const string str_JunTuanlabel14 = "联盟签名:";
    public const string str_JunTuanlabel16 = "(好的签名可以吸引跟多的玩家加入):";
    public const string str_JunTuanlabel17 = "请输入联盟签名:";
    //军团信息
    public const string str_JTXinXilabel1 = "修改名称";
    public const string str_JTXinXilabel2 = "修改军旗";
    public const string str_JTXinXilabel3 = "群发邮件";
    public const string str_JTXinXilabel4 = "解散联盟";
    public const string str_JTXinXilabel40 = "终止解散";
    public const string str_JTXinXilabel41 = "解散时间";
    public const string str_JTXinXilabel5 = "修改联盟签名";
    public const string str_JTXinXilabel105 = "退出联盟";
    public const string str_JTXinXilabel6 = "联盟名称:";
    public const string str_JTXinXilabel7 = "创建日期:";
    public const string str_JTXinXilabel8 = "联盟等级:";
    public const string str_JTXinXilabel9 = "联盟创始人:";
    public const string str_JTXinXilabel10 = "所属国家:";
    public const string str_JTXinXilabel11 = "联盟人数:";
    public const string str_JTXinXilabel12 = "盟主:";
    public const string str_JTXinXilabel13 = "副盟主:";
    public const string str_JTXinXilabel14 = "祭司:";
    public const string str_JTXinXilabel15 = "长老:";
    public const string str_JTXinXilabel16 = "官员:";
    public const string str_JTXinXilabel17 = "修改联盟名称";
    /// <summary>
    /// Wraps the 50-gold cost in hex color markup closed by [-], then states the four-character
    /// limit; keep the tags paired when editing.
    /// </summary>
    public const string str_JTXinXilabel18 = "说明:花费[0000ff]50金币[-] (四个字以内)";
    public const string str_JTXinXilabel19 = "修改军旗";
    public const string str_JTXinXilabel20 = "说明:只能输入一个字";
    public const string str_JTXinXilabel21 = "请在这输入联盟名称";
    public const string str_JTXinXilabel22 = "请在这输入军旗";
    public const string str_JTXinXilabel23 = "修改联盟签名信息";
    public const string str_JTXinXilabel24 = "好的签名可以吸引跟多的玩家加入";

    //军团成员界面
    public const string str_JTChengYuanlabel1 = "踢出联盟";
    public const string str_JTChengYuanlabel2 = "官职:";
    public const string str_JTChengYuanlabel3 = "位置:";
    public const string str_JTChengYuanlabel4 = "最后登录时间:";
    public const string str_JTChengYuanlabel5 = "贡献:";
    public const string str_JTChengYuanlabel6 = "个性签名:";
    //军团科技
    public const string str_JTKeJilabel1 = "默认捐赠科技:";
    public const string str_JTKeJilabel2 = "已捐赠:";
    public const string str_JTKeJilabel3 = "限制:";
    public const string str_JTKeJilabel4 = "今日捐赠:";
    public const string str_JTKeJilabel5 = "捐赠银币";
    public const string str_JTKeJilabel6 = "升级军旗";
    public const string str_JTKeJilabel7 = "联盟等级:";
    public const string str_JTKeJilabel8 = "默认捐赠";
    public const string str_JTKeJilabel10 = "增加";
    public const string str_JTKeJilabel11 = "减少";
    public const string str_JTKeJilabel12 = "最大";
    public const string str_JTKeJilabel13 = "开始捐赠";
    public const string str_JTKeJilabel14 = "今日捐赠:";
    public const string str_JTKeJilabel15 = "捐献银币";
    //军团申请
    public const string str_JTShenQinglabel1 = "通过申请";
    public const string str_JTShenQinglabel2 = "拒绝申请";
    //排行榜
    public const string str_PaiHangButton1 = "全部";
    public const string str_PaiHangButton2 = "埃及";
    public const string str_PaiHangButton3 = "罗马";
    public const string str_PaiHangButton4 = "匈奴";
    public const string str_PaiHanglabel1 = "排名";
    public const string str_PaiHanglabel2 = "玩家名";
    public const string str_PaiHanglabel3 = "所属势力";
    public const string str_PaiHanglabel4 = "所属联盟";
    public const string str_PaiHanglabel5 = "等级";
    public const string str_PaiHanglabel6 = "威望数值";
    public const string str_PaiHanglabel7 = "联盟名";
    public const string str_PaiHanglabel8 = "联盟等级";
    public const string str_PaiHanglabel9 = "军牌";
    public const string str_PaiHanglabel10 = "人数";
    public const string str_PaiHangButton0 = "查看更多";

    /// <summary>
    /// Actions offered on a leaderboard entry: private chat, enter, copy and mail.
    /// </summary>
    public const string str_rank_btn1 = "私聊";
    public const string str_rank_btn2 = "进入";
    public const string str_rank_btn3 = "复制";
    public const string str_rank_btn4 = "邮件";

    /// <summary>
    /// Detail captions for a player picked from the leaderboard; the 20-series captions are for an
    /// alliance.
    /// </summary>
    public const string str_rank_10 = "名称:";
    public const string str_rank_11 = "等级:";
    public const string str_rank_12 = "官职:";
    public const string str_rank_13 = "位置:";
    public const string str_rank_14 = "个性签名:";

    public const string str_rank_20 = "盟主:";
    public const string str_rank_21 = "成员:";
    
    //宝箱
    public const string str_XiangZilabel1 = "铁箱";
    public const string str_XiangZilabel2 = "铜箱";
    public const string str_XiangZilabel3 = "银箱";
    public const string str_XiangZilabel4 = "金箱";
    //宝箱说明
    public const string str_XiangZilabel0 = "开箱子";
    public const string str_XiangZilabel5 = "铁箱子";
    public const string str_XiangZilabel6 = "铜箱子";
    public const string str_XiangZilabel7 = "银箱子";
    public const string str_XiangZilabel8 = "金箱子";
    /// <summary>
    /// The online-time thresholds in this text and the next two are display text only and are not
    /// tied to any timer in this class.
    /// </summary>
    public const string str_XiangZilabel9 = "每天在线累计5分总或30分钟均可获得铁箱子";
    public const string str_XiangZilabel10 = "每天在线累计1小时或2小时均可获得铜箱子";
    public const string str_XiangZilabel11 = "每天在线累计4小时或8小时均可获得银箱子";
    public const string str_XiangZilabel12 = "可通过购买等途经获得金箱子";
    public const string str_XiangZilabel13 = "开箱子";
    public const string str_XiangZilabel14 = "恭喜获得:";
    //世界
    public const string str_world_1 = "繁荣:";
    public const string str_world_2 = "本国占有:";
    public const string str_world_3 = "特色:";
    public const string str_world_4 = "物价:";
    public const string str_world_5 = "等级上限:";
    public const string str_world_6 = "说明:";

    //关于
    public static string getAbout()
    {
        // Builds the text again on each call by concatenation. UM is inserted at all six places
        // where a company name appears: the publisher, the developer and four slots in the closing
        // rights sentence, so setting it once updates every slot.
        string UM = string.Empty;
        // The leading \n puts a blank line before the title. Each later line ends with \n except
        // the closing sentence.
        string about = "\n游戏名称:幻宝魔石    版本:V1.0\n";
        about += "发行商:" + UM + "\n";
        about += "开发商:" + UM + "\n";
        // The contact lines are fixed literals here and are not taken from any of the constants
        // above.
        about += "客服电话:00000000000\n";
        about += "客服邮箱:service@support.example\n";
        about += UM + "为游戏[幻宝魔石]的软件著作权人." +
                   UM + "授权" + UM + "在中国大陆从事本游戏的商业运营." +
                   UM + "同时负责处理本游戏运营的相关客户服务及技术支持.";
        UM = null;
        return about;
    }
}
