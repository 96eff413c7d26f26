/*
 * Turns the text of a tapped skill button into a numeric skill id, stores it in the shared
 * CurrentSkillNo field, refreshes a description panel and shows the matching window. Each case
 * follows one of two fixed paths. Active skills call BaseDescriptionTextUpdate and then open
 * SkillManageWindow. Passive skills call PassiveBaseDescripntTextUpdate and then open
 * PassiveSkillManageWindow. The staff mastery label is the one case whose id comes from the
 * selected character's job, read through the PlayerStat singletons chosen by playerNo. After the
 * switch, a click sound plays when isOpenSkillTree is 0, whether or not any label matched.
 */
using UnityEngine;

public partial class SkillUIManager : MonoBehaviour
{
    /// <summary>
    /// Receives the tapped button's label. Each recognised label overwrites CurrentSkillNo, and the
    /// value stays set after this method returns. The field therefore holds the id of the last
    /// recognised tap. The exception is the staff mastery branch, which can leave it unchanged.
    /// </summary>
    public void OnClickSkillBtn(string clicked)
    {
        // Matching is exact and ordinal, so the caller's string must agree character for
        // character, including inner spaces such as the one in the first label. A null or unknown
        // string matches no case. With no default branch, nothing is assigned or opened, and
        // control goes straight to the sound check after the switch. C# rejects duplicate case
        // labels at compile time, so each label maps to one entry.
        switch(clicked)
        {
            case "배 쉬":
            // The id is assigned before the description update. Any read of CurrentSkillNo inside
            // that call therefore sees this skill rather than the one tapped before. If the two
            // lines were swapped and the update reads the field, it would describe the previous
            // skill.
            CurrentSkillNo = 1;
            BaseDescriptionTextUpdate();
            // Every active entry in this switch uses exactly this pair: BaseDescriptionTextUpdate
            // followed by SkillManageWindow. A new active case needs both lines in the same order.
            SkillManageWindow.SetActive(true);
            break;

            case "넉 백":
            CurrentSkillNo = 2;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "흡 혈":
            CurrentSkillNo = 3;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "버서크":
            CurrentSkillNo = 4;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "한손검 마스터리":
            // Passive entries use the other pair, PassiveBaseDescripntTextUpdate then
            // PassiveSkillManageWindow. In this first group the actives take 1-4 and the passives
            // 11-15, so the tens digit separates them. That split comes from the numbers written
            // in each case, not from anything the code computes.
            CurrentSkillNo = 11;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "양손검 마스터리":
            CurrentSkillNo = 12;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "스톤스킨":
            CurrentSkillNo = 13;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "강인함":
            CurrentSkillNo = 14;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "네츄럴레지스트":
            CurrentSkillNo = 15;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------두번째 스킬트리
            case "스틸코인":
            // The group after the divider restarts at the next multiple of ten, with actives 21-24
            // and passives 31-36. No case sets 5-10, 16-20 or 25-30, so gaps remain between the
            // ranges.
            CurrentSkillNo = 21;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "출혈":
            CurrentSkillNo = 22;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "트리플 스탭":
            CurrentSkillNo = 23;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "회피율 증가":
            CurrentSkillNo = 24;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "단검 마스터리":
            CurrentSkillNo = 31;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "스틸코인 마스터리":
            CurrentSkillNo = 32;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "출혈 마스터리":
            CurrentSkillNo = 33;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "민첩성 마스터리":
            CurrentSkillNo = 34;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "효율적인 전투":
            CurrentSkillNo = 35;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "날렵한 공격":
            CurrentSkillNo = 36;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------세번째 스킬트리

            case "더블 스트레이핑":
            // This group has actives 41-43 and passives 51-56. The compiler checks only that
            // labels are unique, not the assigned numbers. Two cases could set the same
            // CurrentSkillNo without any error, so a new id has to be checked against the whole
            // switch by hand.
            CurrentSkillNo = 41;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "차지 애로우":
            CurrentSkillNo = 42;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "저격":
            CurrentSkillNo = 43;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "보우 마스터리":
            CurrentSkillNo = 51;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "급소 조준":
            CurrentSkillNo = 52;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "헤드샷":
            CurrentSkillNo = 53;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "마력의 화살":
            CurrentSkillNo = 54;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "닷지":
            CurrentSkillNo = 55;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "재장전":
            CurrentSkillNo = 56;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------네번째 스킬트리

            case "매머나이트":
            // This group holds two actives, 61-62, and passives 71-75.
            CurrentSkillNo = 61;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "오버 트러스트":
            CurrentSkillNo = 62;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "협상":
            CurrentSkillNo = 71;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "디스카운트":
            CurrentSkillNo = 72;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "웨폰 마스터리":
            CurrentSkillNo = 73;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "네잎 클로버":
            CurrentSkillNo = 74;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "절약":
            CurrentSkillNo = 75;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------다섯번째 스킬트리

            case "힐":
            // This group has actives 81-83 and passives 92-99. No fixed label sets 91. That id
            // comes only from the staff mastery branch further down, and it sits directly before
            // this group's passives.
            CurrentSkillNo = 81;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "홀리 라이트":
            CurrentSkillNo = 82;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "홀리 아머":
            CurrentSkillNo = 83;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "홀리 마스터리":
            CurrentSkillNo = 92;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "힘의 축복":
            CurrentSkillNo = 93;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "민첩의 축복":
            CurrentSkillNo = 94;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "생명력의 축복":
            CurrentSkillNo = 95;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "지능의 축복":
            CurrentSkillNo = 96;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "재주의 축복":
            CurrentSkillNo = 97;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "행운의 축복":
            CurrentSkillNo = 98;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "C오토 스펠":
            // The leading C is part of the label. This entry (99) and the later M-prefixed one
            // (116) differ only in that first character, so the caller must pass it exactly.
            CurrentSkillNo = 99;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------여섯번째 스킬트리
            case "파이어 볼트":
            // This group has actives 101-108 and passives 111-116. As with 91, id 111 is set only
            // by the staff mastery branch, and the fixed labels take 112 onward.
            CurrentSkillNo = 101;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "파이어볼":
            CurrentSkillNo = 102;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "아이스 볼트":
            CurrentSkillNo = 103;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "아이스볼":
            CurrentSkillNo = 104;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "라이트닝 볼트":
            CurrentSkillNo = 105;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "체인 라이트닝":
            CurrentSkillNo = 106;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "어쓰 스파이크":
            CurrentSkillNo = 107;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "랜드 슬라이드":
            CurrentSkillNo = 108;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "스태프 마스터리":
            // Staff mastery is the only entry whose number depends on the selected character. Job
            // 6 and its advanced jobs 21 and 22 get 111, job 5 and its advanced jobs 19 and 20 get
            // 91. Any other job, or a playerNo outside 1 to 6, leaves CurrentSkillNo at whatever
            // the previous tap set. The passive window below still opens in that case.
            switch(playerNo)
            {
                // Worked cases for one slot. JobNo 6 gives 111 through the first test. JobNo 25
                // also gives 111, because 25 > 20. JobNo 19 fails the first test, since it is
                // neither 6 nor above 20, and passes the second because 19 > 18, giving 91. JobNo
                // 3 fails both tests, so CurrentSkillNo keeps its earlier value.
                case 1:
                if(PlayerStatOne.Instance.JobNo == 6 || PlayerStatOne.Instance.JobNo > 20)
                {
                    // Job 6 (and 21, 22) takes 111 and is tested first, so they never reach the
                    // job 5 branch.
                    CurrentSkillNo = 111;
                }
                else if(PlayerStatOne.Instance.JobNo == 5 || PlayerStatOne.Instance.JobNo > 18)
                {
                    // The > 18 half of this test is reached only when JobNo is at most 20, because
                    // the first branch already took larger numbers. In effect it admits 19 and 20.
                    CurrentSkillNo = 91;
                }
                break;

                // Slots 2 to 6 repeat the same two tests, each against a different PlayerStat
                // singleton. A change to the job thresholds has to be copied into all six blocks,
                // or the slots will give different ids for the same job.
                case 2:
                if(PlayerStatTwo.Instance.JobNo == 6 || PlayerStatTwo.Instance.JobNo > 20)
                {
                    CurrentSkillNo = 111;
                }
                else if(PlayerStatTwo.Instance.JobNo == 5 || PlayerStatTwo.Instance.JobNo > 18)
                {
                    CurrentSkillNo = 91;
                }
                break;

                case 3:
                if(PlayerStatThree.Instance.JobNo == 6 || PlayerStatThree.Instance.JobNo > 20)
                {
                    CurrentSkillNo = 111;
                }
                else if(PlayerStatThree.Instance.JobNo == 5 || PlayerStatThree.Instance.JobNo > 18)
                {
                    CurrentSkillNo = 91;
                }
                break;

                case 4:
                if(PlayerStatFour.Instance.JobNo == 6 || PlayerStatFour.Instance.JobNo > 20)
                {
                    CurrentSkillNo = 111;
                }
                else if(PlayerStatFour.Instance.JobNo == 5 || PlayerStatFour.Instance.JobNo > 18)
                {
                    CurrentSkillNo = 91;
                }
                break;

                case 5:
                if(PlayerStatFive.Instance.JobNo == 6 || PlayerStatFive.Instance.JobNo > 20)
                {
                    CurrentSkillNo = 111;
                }
                else if(PlayerStatFive.Instance.JobNo == 5 || PlayerStatFive.Instance.JobNo > 18)
                {
                    CurrentSkillNo = 91;
                }
                break;

                case 6:
                if(PlayerStatSix.Instance.JobNo == 6 || PlayerStatSix.Instance.JobNo > 20)
                {
                    CurrentSkillNo = 111;
                }
                else if(PlayerStatSix.Instance.JobNo == 5 || PlayerStatSix.Instance.JobNo > 18)
                {
                    CurrentSkillNo = 91;
                }
                break;
            }
            // After the inner switch settles the number, staff mastery uses the same
            // update-then-show passive pair as the neighbouring passive entries.
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "파이어 마스터리":
            CurrentSkillNo = 112;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "아이스 마스터리":
            CurrentSkillNo = 113;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "라이트닝 마스터리":
            CurrentSkillNo = 114;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "어쓰 마스터리":
            CurrentSkillNo = 115;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "M오토 스펠":
            CurrentSkillNo = 116;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------일곱번째 스킬트리

            case "볼링 배쉬":
            // This group has actives 121-122 and passives 131-132.
            CurrentSkillNo = 121;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "카운터 어택":
            CurrentSkillNo = 122;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "오러 블레이드":
            CurrentSkillNo = 131;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "퀴크니스":
            CurrentSkillNo = 132;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------여덟번째 스킬트리
            case "프로보크":
            // This group has actives 141-142 and passives 151-154.
            CurrentSkillNo = 141;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "디펜딩":
            CurrentSkillNo = 142;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "쉴드 마스터리":
            CurrentSkillNo = 151;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "블록킹":
            CurrentSkillNo = 152;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "가딩":
            CurrentSkillNo = 153;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "원심력":
            CurrentSkillNo = 154;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------아홉번째 스킬트리

            case "백스탭":
            // This group spans four ranges: actives 161-162, passives 171-172, another active at
            // 181, and passives 191-192. The window cannot be inferred from the tens digit alone.
            // For example, 181 opens SkillManageWindow while 171 and 191 open
            // PassiveSkillManageWindow.
            CurrentSkillNo = 161;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "암살":
            CurrentSkillNo = 162;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "크리티컬 마스터리":
            CurrentSkillNo = 171;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "카타르 마스터리":
            CurrentSkillNo = 172;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "기습":
            CurrentSkillNo = 181;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "더블 어택":
            CurrentSkillNo = 191;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "스틸":
            CurrentSkillNo = 192;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열번째 스킬트리

            case "애로우 샤워":
            // This group has a single active, 201, and passives 211-212.
            CurrentSkillNo = 201;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "손놀림":
            CurrentSkillNo = 211;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "오러 애로우":
            CurrentSkillNo = 212;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열한번째 스킬트리

            case "불협 화음":
            // This group has a single active, 221, followed by eight passives numbered 231-238.
            CurrentSkillNo = 221;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "데미지의 노래":
            CurrentSkillNo = 231;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "마법데미지의 노래":
            CurrentSkillNo = 232;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "공격속도의 노래":
            CurrentSkillNo = 233;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "쿨타임의 노래":
            CurrentSkillNo = 234;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "치명타의 노래":
            CurrentSkillNo = 235;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "명중률의 노래":
            CurrentSkillNo = 236;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "회피율의 노래":
            CurrentSkillNo = 237;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "마나리젠의 노래":
            CurrentSkillNo = 238;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열세번째 스킬트리
            case "아머 브레이크":
            // This group alternates ranges again. The actives are 241-242 and 261-262. The
            // passives are 251-253 and 271-273.
            CurrentSkillNo = 241;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "수리":
            CurrentSkillNo = 242;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "아이템 제작":
            CurrentSkillNo = 251;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "스미스 마스터리":
            CurrentSkillNo = 252;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "오러 웨폰":
            CurrentSkillNo = 253;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "체력포션 피쳐":
            // An active entry inside a run of passive-style ranges. It follows the pattern of 181:
            // only the case body decides the window.
            CurrentSkillNo = 261;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "마나포션 피쳐":
            CurrentSkillNo = 262;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "포션 제작":
            CurrentSkillNo = 271;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "소지량 증가":
            CurrentSkillNo = 272;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "포션 연구":
            CurrentSkillNo = 273;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열네번째 스킬트리
            case "하이힐":
            // This group has actives 281-283 and passives 291-292.
            CurrentSkillNo = 281;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "생츄어리":
            CurrentSkillNo = 282;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "인첸트 홀리":
            CurrentSkillNo = 283;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "선지자":
            CurrentSkillNo = 291;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "기도":
            CurrentSkillNo = 292;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열다섯번째 스킬트리

            case "큐어":
            // This group has actives 301-303 and passives 311-313.
            CurrentSkillNo = 301;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "홀리 크로스":
            CurrentSkillNo = 302;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "그랜드 크로스":
            CurrentSkillNo = 303;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "템소드 마스터리":
            CurrentSkillNo = 311;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "홀리 쉴드":
            CurrentSkillNo = 312;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "홀리 웨폰":
            CurrentSkillNo = 313;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열여섯번째 스킬트리

            case "메테오":
            // This group has actives 321-324 and passives 331-332.
            CurrentSkillNo = 321;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "블리자드":
            CurrentSkillNo = 322;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "썬더스톰":
            CurrentSkillNo = 323;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "어스퀘이크":
            CurrentSkillNo = 324;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "명상":
            CurrentSkillNo = 331;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "통찰력":
            CurrentSkillNo = 332;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
            //------------------------------------열일곱번째 스킬트리
            case "인첸트 파이어":
            // In the final group, actives 341-344 are followed by passives 351-353. Id 353 is the
            // highest fixed id set anywhere in the switch.
            CurrentSkillNo = 341;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "인첸트 아이스":
            CurrentSkillNo = 342;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "인첸트 라이트닝":
            CurrentSkillNo = 343;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "인첸트 어스":
            CurrentSkillNo = 344;
            BaseDescriptionTextUpdate();
            SkillManageWindow.SetActive(true);
            break;

            case "인명상":
            CurrentSkillNo = 351;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "헤이스트":
            CurrentSkillNo = 352;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;

            case "인첸트 웨폰":
            CurrentSkillNo = 353;
            PassiveBaseDescripntTextUpdate();
            PassiveSkillManageWindow.SetActive(true);
            break;
        }
        // Runs after the switch on every call, so an unrecognised label still produces the click
        // when isOpenSkillTree is 0. Any nonzero value, not only 1, silences the sound, because
        // the test compares against zero alone.
        if (isOpenSkillTree == 0)
        {
        SoundManager.Instance.UIBtnClickSound();
        }
    }
}
