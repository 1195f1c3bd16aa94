/*
 * Holds the fixed Chinese texts the game's UI shows as public string constants grouped by feature,
 * with no methods or state. These include dialog prompts, labels, tooltips and result messages.
 * Callers read them directly by name. Entries containing {0}, {1} and so on are templates that
 * need string.Format with arguments in that slot order, while the rest are shown as they are.
 * Bracketed six-digit hex codes closed by [-] mark colored spans, and formatting passes them
 * through untouched because only braces are placeholders.
 */
using UnityEngine;

public class ConstTextCommon
{
    /// <summary>
    /// Being const, each value is copied into the code that uses it at compile time, so a changed
    /// text reaches another assembly only after that assembly is rebuilt.
    /// </summary>
    public const string str_sys_tips = "系统提示";
    public const string str_exitgame = "亲,您确定要退出游戏么?";
    public const string str_discard = "亲,您确定要注销本次登录么?";
    /// <summary>
    /// The \n is a real line break, so this prompt renders on two lines.
    /// </summary>
    public const string str_net_lost = "与服务器断开连接!\n是否重新连接?";
    public const string str_level = "级";
    public const string str_copper = "银币";
    public const string str_gold = "金币";
    public const string str_jyungong = "军功";
    public const string str_food = "粮食";
    public const string str_presitge = "威望";
    public const string str_force = "生命";
    public const string str_level_d = "等级:";
    public const string str_general = "英雄:";
    public const string str_gold_not_enough = "金币不足!";
    public const string str_copper_not_enough = "银币不足!";
    public const string str_cd_time = "冷却时间:";
    public const string str_reward_ok = "领取奖励成功";
    public const string str_reward_ok_1 = "已成功完成任务";
    public const string str_setting_sound_effice = "音效";
    public const string str_setting_sound_background = "背景音乐";
    public const string str_setting_btn_about = "关于";
    public const string str_setting_btn_discard = "注销";
    public const string str_setting_btn_help = "帮助";
    /// <summary>
    /// Needs two arguments: {0} goes inside the first colored span and {1} inside the second. With
    /// a single argument, string.Format throws FormatException because {1} has no value. The \n
    /// breaks split the text into four lines.
    /// </summary>
    public const string str_autoreg_tips = "亲,已为您自动生成账号:\n[ff0000]用户名:{0}[-] \n[ff0000]密码:{1}[-]\n现在进入游戏";
    /// <summary>
    /// Argument order matters because {0} comes before {1}, and the fixed text follows {1}. For
    /// example, args ("科技", 20) give "科技 20级以上开启".
    /// </summary>
    public const string str_funciton_limit = "{0} {1}级以上开启";

    public const string str_main_1 = "内政";
    public const string str_main_2 = "征兵";
    public const string str_main_3 = "训练";
    public const string str_main_4 = "粮食买卖";
    public const string str_main_5 = "科技";
    public const string str_main_61 = "购买";
    public const string str_main_62 = "强化";
    public const string str_main_60 = "仓库";
    /// <summary>
    /// The numeric suffixes run 0, 9, 1, 2, 3 and exist only in the names; nothing in this class
    /// maps a number to a field, so code must name the constant it wants.
    /// </summary>
    public const string NATION_0 = "无";
    public const string NATION_9 = "群雄";
    public const string NATION_1 = "埃及";
    public const string NATION_2 = "罗马";
    public const string NATION_3 = "匈奴";
    /// <summary>
    /// The spaces inside the quotes are part of the value, unlike the other CITY_TYPE entries, so
    /// trimming them changes what is shown.
    /// </summary>
    public const string CITY_TYPE_0 = " 普  通 ";
    public const string CITY_TYPE_1 = "政治中心";
    public const string CITY_TYPE_2 = "经济中心";
    public const string CITY_TYPE_3 = "贸易中心";
    public const string CITY_TYPE_4 = "军事中心";
    public const string CITY_TYPE_5 = "文化中心";

    public const string str_token_cd_tips = "军令冷却时间:";

    public const string str_nolimit = "无限制";
    /// 军队类型
    public const string ARMY_TYPE_NORMAL = "普通部队";
    public const string ARMY_TYPE_ELITE = "精英部队";
    public const string ARMY_TYPE_MAINGENERAL = "主将部队";
    public const string ARMY_TYPE_4 = "类型4";
    public const string ARMY_TYPE_LEGION = "联盟部队";


    public const string str_homeoffice_cannot_load = "内政无法加载";


    public const string str_no_paiming = "无排名";
    public const string str_vassel_none = "您暂时没有属臣";
    /// <summary>
    /// The prestige thresholds and vassal counts are plain text inside these strings, not separate
    /// values. Nothing in this class links them to the rule that grants vassals, so the texts must
    /// be kept in step with that rule by hand.
    /// </summary>
    public const string str_vassel_2 = "威望到达4000可拥有2个属臣";
    public const string str_vassel_3 = "威望到达38000可拥有3个属臣";
    public const string str_vassel_4 = "威望到达470000可拥有4个属臣";
    public const string str_vassel_5 = "威望到达500000可拥有5个属臣";

    public const string str_trade_1 = "通商队数:";
    public const string str_trade_2 = "剩余商队数量:";
    public const string str_shengguan1 = "捐献{0}军功,提升{1}威望";
    public const string str_shengguan2 = "威望排名:";
    public const string str_shengguan3 = "当前可以领取俸禄";
    public const string str_shengguan4 = "不能领取俸禄";

    /// <summary>
    /// {0} and {1} each sit in their own colored span ending with [-]. The parenthesized note about
    /// half-hour changes is fixed text, not computed.
    /// </summary>
    public const string str_food1 = "当前粮食价格:[7070ff]{0}[-] [7070ff]{1}[-] (每半小时变化一次)";
    public const string str_food2 = "今日交易数量:[7070ff]{0} / {1}[-] (每天凌晨或升级市场刷新交易量)";
    /// <summary>
    /// The cost comes first and the amount received second, so string.Format(str_food3, 500, 100)
    /// puts 500 in the silver slot and 100 in the grain slot. str_food4 reverses the roles, with
    /// grain first and then silver.
    /// </summary>
    public const string str_food3 = "花费[7070ff]{0}[-]银币 购买[7070ff]{1}[-]粮草";
    public const string str_food4 = "卖掉[7070ff]{0}[-]粮草 获得[7070ff]{1}[-]银币";
    /// <summary>
    /// The minimum of 100 exists only as message text; this class does not check any amount.
    /// </summary>
    public const string str_food5 = "每次交易的粮草数必须在100以上";
    public const string str_food_price_up = "上涨";
    public const string str_food_price_down = "下跌";
    public const string str_food_buy_ok = "购买成功";
    public const string str_food_sell_ok = "出售成功";
    public const string str_food_cannot_buy = "无法购买";
    public const string str_food_no_need_tobuy = "无需购买";

    public const string str_general_ui2 = "征兵";
    public const string str_general_ui5 = "科技";
    public const string str_general_ui6 = "培养";
    /// <summary>
    /// Holds only an opening color tag, with no text and no [-], so on its own it shows nothing and
    /// only colors text placed after it.
    /// </summary>
    public const string str_general_atri_color = "[707070]";

    /// <summary>
    /// {1:p} is the standard percent format: the number is multiplied by 100 and shown with two
    /// decimals and the current culture's percent sign, so 0.25 gives 25.00 with a percent sign.
    /// {0} and {2} are inserted as given.
    /// </summary>
    public const string str_format_trainmodel = "{0}({1:p}   {2})";
    /// <summary>
    /// Takes three arguments, each in its own colored span; {0}, {1} and {2} follow the three
    /// single-character labels in that order.
    /// </summary>
    public const string str_general_3wei = "[7090ff]统{0}[-][0ea0bb]武{1}[-][707070]智{2}[-]";

    public const string str_equip_1 = "{0}级以上可装备";
    public const string str_equip_2 = "已装备";
    public const string str_equip_type1 = "攻击力";
    public const string str_equip_type2 = "防御力";
    public const string str_equip_type3 = "战力攻击力";
    public const string str_equip_type4 = "魔法攻击力";
    public const string str_equip_type5 = "战力防御力";
    public const string str_equip_type6 = "带兵数";
    public const string str_equip_type7 = "魔法防御力";

    public const string str_tufeitokeninfo = "[突飞时优先使用]";
    public const string str_star = "星";
    public const string str_good1 = "未装备";
    /// <summary>
    /// The cost of 1 gold is fixed in the text rather than a placeholder, so formatting this string
    /// with arguments leaves it unchanged.
    /// </summary>
    public const string str_general_end_train_confirm = "您确定花费[7070ff]1 金币[-]结束训练么?";
    public const string str_general_tufei_jyungong_notenough = "军功不足,无法突飞猛进";
    public const string str_general_add_train_position = "增加训练位置能让多个英雄同时训练\n你确认花费[7070ff]{0}金币[-]增加一个训练位置么？";
    /// <summary>
    /// {0} is the total number of training slots and {1} the number in use, in that order.
    /// </summary>
    public const string str_general_add_train_position_ok = "增加训练位置成功\n您当前共有[7070ff]{0}[-]训练位,已使用[7070ff]{1}[-]个.";

    public const string str_zhaomu_1 = "请先选择要招募的英雄";
    public const string str_zhaomu_2 = "英雄招募位不足";
    public const string str_zhaomu_3 = "你确定要解聘英雄[7070ff] [{0} [-]么";

    public const string str_keji_1 = "学士阁{0}级";
    public const string str_keji_cost_addcd = "升级消耗军功{0},增加{1}分钟冷却时间";

    public const string str_zf_setdef_ok = "设置默认阵型成功!";

    public const string str_peiyang_1 = "当前不能洗属性";
    public const string str_peiyang_2 = "转生使英雄等级变为1 提升英雄部队成长";
    public const string str_peiyang_3 = "需要英雄等级{0}级";
    public const string str_peiyang_4 = "英雄等级达到[7070ff]{0}[-]才能转生!\n当前等级[7070ff]{1}[-]";

    public const string str_idel_general = "空闲英雄:";
    public const string str_free_solider = "(义兵每90分钟一次)";
    public const string str_solder_max = "您的生命数量已经最大,不用征兵";
    public const string str_solder_succed = "征兵成功,本次已征集{0}生命";


    public const string str_good_tips_1 = "扩充仓库能存放更多物品.\n您确定花费[7070ff]{0}金币[-]增加一个仓库位置么?";
    public const string str_good_positions = "仓库位:";
    public const string str_good_buy = "确认购买";
    public const string str_good_name = "名称:";
    public const string str_good_level = "装备等级:";
    public const string str_good_generallevel = "英雄等级:";
    public const string str_good_attri = "属性:";
    public const string str_good_attriMain = "主属:";
    public const string str_good_attriFu = "副属:";
    public const string str_good_force = "生命:";
    public const string str_good_price = "价格:";
    public const string str_good_intro = "说明:";
    public const string str_good_generallevelLimit = "英雄{0}级以上可装备";
    /// <summary>
    /// {0}/{1} reads as a count against a daily limit; the refresh hours are fixed text.
    /// </summary>
    public const string str_good_buyLimit = "每日限售{0}/{1}(每日10点和22点刷新)";
    public const string str_good_buy_ok = "购买成功";
    public const string str_good_sell = "卖出";
    public const string str_good_reinforce = "升级";
    public const string str_good_downlevel = "降级";
    public const string str_good_getgoodbtn = "领取";
    public const string str_good_sellprice = "卖出价格:";
    public const string str_good_downlevel_gain = "降级获得:";
    public const string str_good_remaintime = "剩余时间";
    public const string str_good_cdtime = "冷却时间";
    public const string str_good_reforceNeed = "升级所需:";
    public const string str_good_reforce_100percent = "花费[7070ff]{0}金币[-]100%成功";
    /// <summary>
    /// Takes three arguments. The % after {2} is a literal character, so a whole number such as 35
    /// shows as 35%, while 0.35 would show as 0.35%. str_format_trainmodel differs here, because
    /// its :p format scales the value itself.
    /// </summary>
    public const string str_good_reforce_magic = "魔力值[7070ff]{0}[-] [ffff00]{1}[-]中,当前升级成功率[7070ff]{2}%[-]";
    public const string str_good_ck_sell_copper = "成功卖出物品,获得{0}银币";
    /// <summary>
    /// {0} is free text placed before the refund, and {1} is the silver amount inside the colored
    /// span.
    /// </summary>
    public const string str_good_reforce_failed = "{0},返还[7070ff]{1}银币[-]";
    public const string str_good_reforce_1 = "升级成功 物品等级得到提升";
    public const string str_good_reforce_2 = "降级成功";
    public const string str_good_reforce_3 = "升级失败";
    public const string str_good_ck_1 = "您确定要将物品[{0}][{1}][-]卖出么?";

    public const string str_legion_001 = "我是[7070ff]{0}[-],请通过验证";
    public const string str_legion_002 = "号区域";
    public const string str_legion_010 = "PK";
    public const string str_legion_011 = "升级为伍长";
    public const string str_legion_012 = "升级为官员";
    public const string str_legion_013 = "升级为长老";
    public const string str_legion_014 = "升级为祭司";
    public const string str_legion_015 = "升级为副盟主";
    public const string str_legion_016 = "升级为军长";
    public const string str_legion_017 = "转让盟主";
    public const string str_legion_018 = "发邮件";
    /// <summary>
    /// The cost of 5 gold and the free first use each day are fixed text; only the other player's
    /// name {0} is inserted.
    /// </summary>
    public const string str_legion_019 = "您确定花费[7070ff]5金币[-],与[7070ff]{0}[-]进行友情切磋,战个痛快么?[每天第一次免费]";
    public const string str_legion_020 = "您确定将盟主转让给{0}吗?";
    public const string str_legion_021 = "您确定要将{0}踢出联盟吗吗?";

    public const string str_legion_030 = " 联盟贡献不足";
    public const string str_legion_031 = " 排名未达到";
    /// <summary>
    /// The 1000 here is fixed text with no placeholder, unlike str_legion_033, which takes the
    /// required rank as {0}.
    /// </summary>
    public const string str_legion_032 = "需要联盟贡献:1000";
    public const string str_legion_033 = "需要联盟排名:{0}";
    public const string str_legion_040 = "您确定花费[7070ff]{0}金币[-]升级军旗,[7070ff]{1}[-]吗?";
    public const string str_legion_041 = "您确定花费[7070ff]{0}金币[-]升级军旗吗?";
    public const string str_legion_042 = "您没有权限,请联系盟主!";
    public const string str_mailtype_1 = "系统";// 系统邮件  玩家邮件  战斗邮件
    public const string str_mailtype_2 = "玩家";
    public const string str_mailtype_3 = "战报";

    /// <summary>
    /// The cost of 10 gold is literal text, as it is in str_task_5; only str_task_3 takes its cost
    /// as {0}.
    /// </summary>
    public const string str_task_1 = "您确定要花[7070ff]10金币[-]刷新任务?";
    public const string str_task_2 = "获得奖励:";
    public const string str_task_20 = "什么也没砸到,重新再来吧,亲!";
    public const string str_task_3 = "您确定花费[7070ff]{0}金币[-]砸开全部金蛋";
    public const string str_task_4 = "今天的金蛋已全部砸开,请明天再来!";
    public const string str_task_5 = "您确定要花[7070ff]10金币[-]完成任务?";

    public const string str_cd_1 = "征收冷却";
    public const string str_cd_2 = "可征收";
    public const string str_cd_3 = "科技冷却";
    public const string str_cd_4 = "可升级科技";
    public const string str_cd_5 = "军令冷却";
    public const string str_cd_6 = "可攻击";
    public const string str_cd_7 = "建筑队列";
    public const string str_cd_8 = "空闲";
    public const string str_cd_9 = "增加建筑队列";
    /// <summary>
    /// Both cd_clear tips take the gold cost as their only argument, {0}.
    /// </summary>
    public const string str_cd_clear_tips1 = "您确定花费[7070ff]{0}金币[-]将等待时间清零么?";
    public const string str_cd_clear_tips2 = "您确定花费[7070ff]{0}金币[-]增加一个建筑队列么?";

    public const string str_chat_100 = "玩家私聊";
    public const string str_chat_101 = "玩家名称:";
    public const string str_chat_102 = "确定";
    public const string str_chat_103 = "您输入的玩家名无效";
    public const string str_chat_104 = "不能和自已私聊";
    /// <summary>
    /// Contains square-bracket markup but no braces, so it needs no formatting arguments and
    /// string.Format returns it unchanged.
    /// </summary>
    public const string str_chat_105 = "在全服务频道发言一次需要[0000ff][1金币][-]";
    public const string str_chat_106 = "抱歉,您金币不足";
    public const string str_chat_107 = "先打败征战敌人,加入国家";
    public const string str_chat_108 = "威望排名前100或者威望达到50000才能在国家频道发言";
    public const string str_chat_109 = "加入联盟才能在联盟频道发言";
    public const string str_chat_110 = "加入战役才能在战役频道发言";
    public const string str_chat_111 = "发送内容不能为空!";
    public const string str_chat_0 = "请在这里输入要发送的信息!";

    public const string str_chat_1 = "您";
    public const string str_area_0 = "已成功增加8小时免战时间(免战会在你攻击玩家时自动失效)";
    public const string str_area_1 = "2金币 小概率获得2倍攻打威望";
    public const string str_area_2 = "5金币 有概率获得2倍攻打威望";
    public const string str_area_3 = "15金币 大概率获得2倍攻打威望";

    /// <summary>
    /// Begins with \n, so when appended after other text it starts on a new line.
    /// </summary>
    public const string str_world_0 = "\n[7070ff][听天由命][-]是由系统随机帮您选择一个国家,并可获得20万银币(国家一旦选择便无法变更)";
    public const string str_world_1 = "您确定要迁移到[7070ff]{0}[-]吗?";
    public const string str_world_2 = "迁移成功";
    public const string str_world_3 = "您确定要迁移到[7070ff]{0}[-],并加入国家[7070ff]{1}[-],国家一旦选择就无法变更,请谨慎!";
    public const string str_world_4 = "您确定要由系统帮您选择一个国家?国家一旦选择就无法变更,请谨慎!\n选定后可获得20万银币";
    public const string str_world_10 = "投资";
    public const string str_world_11 = "付出越多,回报越多";
    public const string str_world_12 = "提示:投资能提升威望!";
    public const string str_world_13 = "{0}繁荣度  {1}银币";
    public const string str_world_14 = "{0}  投资收益加倍";
    /// <summary>
    /// Only the prestige gain {0} varies; the 3-hour cooldown is fixed text.
    /// </summary>
    public const string str_world_15 = "投资成功!\n获得[7070ff]{0}威望[-],投资冷却时间为[7070ff]3小时[-]";

    /// <summary>
    /// day1 and day2 take three arguments (days, amount, tokens) while day34 takes two. A call that
    /// supplies fewer arguments than a template's highest index plus one throws FormatException.
    /// </summary>
    public const string str_cs_login_reward_day1 = "您已连续登陆{0}天,获得[ff0000]等级X {1}银币,{2}军令[-]的奖励";
    public const string str_cs_login_reward_day2 = "您已连续登陆{0}天,获得[ff0000]等级X {1}军功,{2}军令[-]的奖励";
    public const string str_cs_login_reward_day34 = "您已连续登陆{0}天,获得[ff0000]等级X {1}军功[-]的奖励";
    /// <summary>
    /// Has no placeholders: the five days and twenty tokens are fixed, so the text stays the same
    /// whatever is passed to string.Format.
    /// </summary>
    public const string str_cs_login_reward_day5 = "您已连续登陆5天,获得价值[ff0000]400RMB的军令20个[-]";
    public const string str_cs_login_reward_day5_tips = "连续五天,您可以获得最高价值400RMB的军令20个哦";
}
