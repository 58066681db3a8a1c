/*
 * Builds a stage layout on the editor grid from random line samples, renumbers an existing layout,
 * and exports the grid as text uploaded over FTP. createstage clears the map, derives from the
 * stage number how many sample groups to place and the starting label, then paints each sample row
 * onto grid cells found by coordinate name, setting sprite, rotation, overlay and label.
 * createstage_changenum rewrites labels of an already painted layout, row by row. savecurrentblock
 * reads every active cell back into a numeric type code grouped by row, and createfile serialises
 * those groups and sends them with FtpWebRequest. The sprite and overlay names that createstage
 * writes are the strings savecurrentblock matches, so renaming one side requires renaming the
 * other.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System;
using System.Globalization;

public partial class NewMapTool : MonoBehaviour {

	/// <summary>
	/// Fills the grid for the stage number held in the fileName field using sample tables chosen by
	/// sampletype; labels count upward row by row from a start value derived from the stage number,
	/// and rows stack upward through heightcnt across all sample groups.
	/// </summary>
	private void createstage( string _fileName,int sampletype )
	{
        string coordinateName = "";

        Transform temp;

        int heightcnt = 1;

        int _fileNameInt = 0;

        // A non-numeric stage number returns before ClearMap, so the current grid is left as it
        // was.
        if ( int.TryParse( fileName , out _fileNameInt) == false ) {
            return;
        }

        int randomcnt = 0;

        int maxX = 2;

        // Tiers set the sample-group count and the value shown on LevelFix blocks; for example
        // stage 45 gives randomcnt 6 and maxX 3, and after the later divide-by-three and plus-four
        // step it places 6/3 + 4 = 6 groups, while stage 20 or less places 0/3 + 4 = 4 groups and
        // stages above 710 place 69/3 + 4 = 27.
        if ( _fileNameInt <= 20 ) {
            randomcnt = 0;
            maxX = 2; 
        } else if ( 20 < _fileNameInt && _fileNameInt <= 40) {
            randomcnt = 3;
            maxX = 3;
        } else if (40 < _fileNameInt && _fileNameInt <= 80) {
            randomcnt = 6;
            maxX = 3;
        } else if (80 < _fileNameInt && _fileNameInt <= 120) {
            randomcnt = 9;
            maxX = 3;
        } else if (120 < _fileNameInt && _fileNameInt <= 140) {
            randomcnt = 12;
            maxX = 3;
        } else if (140 < _fileNameInt && _fileNameInt <= 160) {
            randomcnt = 15;
            maxX = 3;
        } else if (160 < _fileNameInt && _fileNameInt <= 180) {
            randomcnt = 15;
            maxX = 4;
        } else if (180 < _fileNameInt && _fileNameInt <= 200) {
            randomcnt = 18;
            maxX = 4;
        } else if (200 < _fileNameInt && _fileNameInt <= 240) {
            randomcnt = 21;
            maxX = 4;
        } else if (240 < _fileNameInt && _fileNameInt <= 260) {
            randomcnt = 24;
            maxX = 4;
        } else if (260 < _fileNameInt && _fileNameInt <= 300) {
            randomcnt = 27;
            maxX = 4;
        } else if (300 < _fileNameInt && _fileNameInt <= 320) {
            randomcnt = 30;
            maxX = 4;
        } else if (320 < _fileNameInt && _fileNameInt <= 360) {
            randomcnt = 33;
            maxX = 4;
        } else if (360 < _fileNameInt && _fileNameInt <= 380) {
            randomcnt = 36;
            maxX = 4;
        } else if (380 < _fileNameInt && _fileNameInt <= 420) {
            randomcnt = 39;
            maxX = 4;
        } else if (420 < _fileNameInt && _fileNameInt <= 440) {
            randomcnt = 42;
            maxX = 4;
        } else if (440 < _fileNameInt && _fileNameInt <= 480) {
            randomcnt = 45;
            maxX = 4;
        } else if (480 < _fileNameInt && _fileNameInt <= 530) {
            randomcnt = 48;
            maxX = 4;
        } else if (530 < _fileNameInt && _fileNameInt <= 560) {
            randomcnt = 51;
            maxX = 4;
        } else if (560 < _fileNameInt && _fileNameInt <= 590) {
            randomcnt = 54;
            maxX = 4;
        } else if (590 < _fileNameInt && _fileNameInt <= 620) {
            randomcnt = 57;
            maxX = 4;
        } else if (620 < _fileNameInt && _fileNameInt <= 650) {
            randomcnt = 60;
            maxX = 4;
        } else if (650 < _fileNameInt && _fileNameInt <= 680) {
            randomcnt = 63;
            maxX = 4;
        } else if (680 < _fileNameInt && _fileNameInt <= 710) {
            randomcnt = 66;
            maxX = 4;
        } else if (710 < _fileNameInt) {
            randomcnt = 69;
            maxX = 4;
        }

        // The start label is shifted by the stage's last digit; for example stage 45 ends in 5 and
        // starts three lower. A negative stage number gives a negative remainder, which matches no
        // case and leaves the start value unchanged.
        int brickNumber = GetStageStartNum( _fileNameInt );

        switch ( _fileNameInt % 10)
        {
            case 1:
                break;
            case 2:
                break;
            case 3:
                brickNumber -= 2;
                break;
            case 4:
                brickNumber -= 4;
                break;
            case 5:
                brickNumber -= 3;
                break;
            case 6:
                break;
            case 7:
                brickNumber -= 1;
                break;
            case 8:
                brickNumber += 1;
                break;
            case 9:
                break;
            case 0:
                brickNumber -= 6;
                break;
        }



        //이제 랜덤값을 현재 스테이지레벨/3 몫으로 더해준다.
        randomcnt = randomcnt / 3;
        //그리고 이 값에 4를 더해준다.
        randomcnt = randomcnt + 4;

        // The grid is cleared only after the stage number parsed, and before any sample is
        // fetched, so a later early return leaves a partly filled grid.
        ClearMap();

        int randomnum = UnityEngine.Random.Range(1,21);
        int linegap = UnityEngine.Random.Range(1,5);

        
		// Each pass places one sample group; its rows are painted above the rows of earlier groups
		// because heightcnt is never reset.
		for(int j = 0 ; j < randomcnt ; j++ ) {
            //초기화
            randomnum = UnityEngine.Random.Range(1, 21);

            Dictionary<int, List<RandomLineSample.BlockData>> tdic;

            // Sampletype 1 to 15 selects one of the sample tables; any other value yields null and
            // ends the method.
            switch ( sampletype )
            {
                case 1:
                    tdic = m_randomlinesample.GetSampleData1_1(randomnum);
                    break;
                case 2:
                    tdic = m_randomlinesample.GetSampleData1_2(randomnum);
                    break;
                case 3:
                    tdic = m_randomlinesample.GetSampleData1_3(randomnum);
                    break;
                case 4:
                    tdic = m_randomlinesample.GetSampleData2_1(randomnum);
                    break;
                case 5:
                    tdic = m_randomlinesample.GetSampleData2_2(randomnum);
                    break;
                case 6:
                    tdic = m_randomlinesample.GetSampleData2_3(randomnum);
                    break;
                case 7:
                    tdic = m_randomlinesample.GetSampleData3_1(randomnum);
                    break;
                case 8:
                    tdic = m_randomlinesample.GetSampleData3_2(randomnum);
                    break;
                case 9:
                    tdic = m_randomlinesample.GetSampleData3_3(randomnum);
                    break;
                case 10:
                    tdic = m_randomlinesample.GetSampleData4_1(randomnum);
                    break;
                case 11:
                    tdic = m_randomlinesample.GetSampleData4_2(randomnum);
                    break;
                case 12:
                    tdic = m_randomlinesample.GetSampleData4_3(randomnum);
                    break;
                case 13:
                    tdic = m_randomlinesample.GetSampleData5_1(randomnum);
                    break;
                case 14:
                    tdic = m_randomlinesample.GetSampleData5_2(randomnum);
                    break;
                case 15:
                    tdic = m_randomlinesample.GetSampleData5_3(randomnum);
                    break;
                default:
                    tdic = null;
                break;
            }

            // Returning here keeps whatever groups were already painted in this call.
            if ( tdic == null )
            {
                return;
            }

            if ( tdic.Count == 0 )
            {
                return;
            }

            // Sample rows are keyed from 0 to Count - 1, so the loop index is the key.
            for ( int i = 0; i < tdic.Count ; i++)
            {
                //이제 x값을 지정해서 그 생성 위치를 계산한다.

                tdic.TryGetValue(i, out List<RandomLineSample.BlockData> currline);

                // Each block in a row is painted independently; the cell is located by the block's
                // x position and the current row.
                foreach (RandomLineSample.BlockData blockdata in currline)
                {
                    coordinateName = GetCoordinateName_X(blockdata.m_x_pos, heightcnt);
                    temp = GridContainer.transform.Find(coordinateName);
                    UISprite sprite = temp.Find("Sprite_BodyS").GetComponent<UISprite>();
                    UILabel textMesh = temp.Find("TextMesh").GetComponent<UILabel>();
                    UISprite sprite_d = temp.Find("Sprite_Body_D").GetComponent<UISprite>();
                                        
                    // Every part of the cell is first reset to a plain numbered square so each
                    // case below only has to change what differs from it.
                    sprite.transform.localPosition = Vector3.zero;
                    sprite.gameObject.SetActive(true);
                    sprite.spriteName = "SqureBlock_1";
                    sprite.type = UIBasicSprite.Type.Simple;

                    textMesh.gameObject.SetActive(true);
                    textMesh.text = brickNumber.ToString();

                    sprite_d.gameObject.SetActive(false);
                    sprite_d.spriteName = string.Empty;

                    sprite.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                    sprite.height = 46;

                    // A line-item block shows its label 25 higher, and the switch below can still
                    // overwrite that text for types that set their own label.
                    if (blockdata.m_lineitem == true) { 
                        textMesh.text = (brickNumber + 25).ToString();
                    }

                    // Triangle orientation is encoded only as rotation of one sprite: LB 0, LT
                    // -90, RT 180, RB 90 degrees, which savecurrentblock later maps to codes 2 to
                    // 5. The S triangle variants and Surround differ only by a doubled label, so
                    // they save as ordinary triangles and squares with twice the value.
                    switch (blockdata.m_blocktype)
                    {
                        case RandomLineSample.BlockType.Normal: 
                            break;
                        case RandomLineSample.BlockType.Triangle_LB:
                            sprite.spriteName = "TriangleBlock_1";
                            break;
                        case RandomLineSample.BlockType.Triangle_LT:
                            sprite.spriteName = "TriangleBlock_1";
                            sprite.transform.localRotation = Quaternion.Euler(0f, 0f, -90f);
                            break;
                        case RandomLineSample.BlockType.Triangle_RT:
                            sprite.spriteName = "TriangleBlock_1";
                            sprite.transform.localRotation = Quaternion.Euler(0f, 0f, 180f);
                            break;
                        case RandomLineSample.BlockType.Triangle_RB:
                            sprite.spriteName = "TriangleBlock_1";
                            sprite.transform.localRotation = Quaternion.Euler(0f, 0f, 90f);
                            break;
                        case RandomLineSample.BlockType.HorizontalBomb:
                            // Bomb types keep the square body and show their kind through the
                            // overlay sprite, whose name savecurrentblock checks to pick codes 6
                            // to 9.
                            sprite_d.gameObject.SetActive(true);
                            sprite_d.spriteName = "LengthAttack";
                            break;
                        case RandomLineSample.BlockType.VerticalBomb:
                            sprite_d.gameObject.SetActive(true);
                            sprite_d.spriteName = "BreadthAttack";
                            break;
                        case RandomLineSample.BlockType.SurroundBomb:
                            sprite_d.gameObject.SetActive(true);
                            sprite_d.spriteName = "RangeAttack";
                            break;
                        case RandomLineSample.BlockType.HoriVerticalBomb:
                            sprite_d.gameObject.SetActive(true);
                            sprite_d.spriteName = "XY_Attack";
                            break;
                        case RandomLineSample.BlockType.ItemPlus1:
                            // Item types hide the label, and savecurrentblock saves them with
                            // value 0.
                            sprite.spriteName = "plus1_icon";
                            textMesh.gameObject.SetActive(false);
                            break;
                        case RandomLineSample.BlockType.HorizontalDamage:
                            sprite.spriteName = "Xattack";
                            textMesh.gameObject.SetActive(false);
                            break;
                        case RandomLineSample.BlockType.VerticalDamage:
                            sprite.spriteName = "Yattack";
                            textMesh.gameObject.SetActive(false);
                            break;
                        case RandomLineSample.BlockType.HoriVerticalDamage:
                            sprite.spriteName = "XYAttack";
                            textMesh.gameObject.SetActive(false);
                            break;
                        case RandomLineSample.BlockType.Spread:
                            sprite.spriteName = "FreeAttack";
                            textMesh.gameObject.SetActive(false);
                            break;
                        case RandomLineSample.BlockType.LevelFix:
                            // A LevelFix block shows the tier's maxX rather than the running label
                            // and uses the alternate square sprite, which saves as code 1 with
                            // that number.
                            textMesh.text = maxX.ToString();
                            sprite.spriteName = "SqureBlock_4";
                            break;
                        case RandomLineSample.BlockType.Surround:
                            textMesh.text = (brickNumber * 2).ToString();
                            break;
                        case RandomLineSample.BlockType.Triangle_SLB:
                            sprite.spriteName = "TriangleBlock_1";
                            textMesh.text = (brickNumber * 2).ToString();
                            break;
                        case RandomLineSample.BlockType.Triangle_SLT:
                            sprite.spriteName = "TriangleBlock_1";
                            sprite.transform.localRotation = Quaternion.Euler(0f, 0f, -90f);
                            textMesh.text = (brickNumber * 2).ToString();
                            break;
                        case RandomLineSample.BlockType.Triangle_SRT:
                            sprite.spriteName = "TriangleBlock_1";
                            sprite.transform.localRotation = Quaternion.Euler(0f, 0f, 180f);
                            textMesh.text = (brickNumber * 2).ToString();
                            break;
                        case RandomLineSample.BlockType.Triangle_SRB:
                            sprite.spriteName = "TriangleBlock_1";
                            sprite.transform.localRotation = Quaternion.Euler(0f, 0f, 90f);
                            textMesh.text = (brickNumber * 2).ToString();
                            break;
                    }

                }

                // The row counter advances once per sample row, whether or not the row held any
                // blocks.
                heightcnt = heightcnt + 1;

                // Only the first row of the fourth group gets a larger jump of 28 to 32; every
                // other row raises the label by one.
                if ( j == 3 && i == 0 )
                {
                    brickNumber += UnityEngine.Random.Range(28, 33);
                } else {
                    brickNumber += 1;
                }


                // In the final group only its first row is placed before the loop stops.
                if (j == randomcnt - 1 && i == 0)
                {
                    break;
                }
            }

            // Between groups the label jumps by a random 1 to 4, so consecutive groups do not
            // continue with consecutive numbers.
            linegap = UnityEngine.Random.Range(1, 5);
            brickNumber = brickNumber + linegap;

        }
	}

    /// <summary>
    /// Renumbers the labels of painted cells in rows 1 to 10 from the same stage-derived start
    /// value as createstage, without changing block types or positions.
    /// </summary>
    void createstage_changenum(string _fileName)
    {
        int heightcnt = 1;

        int _fileNameInt = 0;

        // Parses the fileName field; on failure nothing is changed.
        if (int.TryParse(fileName, out _fileNameInt) == false) {
            return;
        }

        int brickNumber = GetStageStartNum( _fileNameInt );

        switch ( _fileNameInt % 10)
        {
            case 1:
                break;
            case 2:
                break;
            case 3:
                brickNumber -= 2;
                break;
            case 4:
                brickNumber -= 4;
                break;
            case 5:
                brickNumber -= 3;
                break;
            case 6:
                break;
            case 7:
                brickNumber -= 1;
                break;
            case 8:
                brickNumber += 1;
                break;
            case 9:
                break;
            case 0:
                brickNumber -= 6;
                break;
        }

        // The button list is fetched once and scanned fully for each of the ten rows.
        UIButton[] uiarray = GridContainer.GetComponentsInChildren<UIButton>();

        for ( heightcnt = 1; heightcnt <= 10; heightcnt++)
        {
            foreach (UIButton temp in uiarray)
            {
                UISprite sprite = temp.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
                UILabel textMesh = temp.transform.Find("TextMesh").GetComponent<UILabel>();
                UISprite sprite_d = temp.transform.Find("Sprite_Body_D").GetComponent<UISprite>();

                int nValue = 0;

                //비활성화 된것은 패스~
                if ( sprite.gameObject.activeSelf == false )
                    continue;

                //그리고 Child의 이름을 얻어옴~
                string[] schild = temp.name.Split('_');
                // The cell's row comes from its object name: the second underscore-separated part,
                // after its first four characters.
                int _y = int.Parse(schild[1].Substring(4));

                if (_y != heightcnt )
                    continue;

     
                // The label text must be an integer here, or int.Parse throws.
                nValue = int.Parse( textMesh.text );

                // Labels of 10 or less are kept; larger ones become the row's current value, so
                // for a stage whose start is 30 every qualifying cell in row 1 shows 30 and in row
                // 2 shows 31.
                if ( nValue > 10 )
                textMesh.text = brickNumber.ToString();

            }

            brickNumber += 1;
        }
    }

    /// <summary>
    /// Converts every active grid cell into a StateIn record carrying a numeric type code, label
    /// value and world position, grouped in a dictionary keyed by row; createfile writes this
    /// dictionary out.
    /// </summary>
    private void savecurrentblock(out Dictionary<int, List<StateIn>> savedic)
    {
        UIButton[] uiarray = GridContainer.GetComponentsInChildren<UIButton>();


        savedic = new Dictionary<int, List<StateIn>>();

        StateIn newstate = null;

        int maxheight = 0;

        int blockT = 1;

        int createoffset = 0;

        // With big blocks enabled, shape and bomb codes move up by 50 (plain square 1 becomes 51,
        // Huddle 20 becomes 70), while item codes 11 to 15 stay the same.
        if (blocksize_big == true)
        {
            createoffset = 50;
        }

        foreach (UIButton temp in uiarray)
        {
            UISprite sprite = temp.transform.Find("Sprite_BodyS").GetComponent<UISprite>();
            UILabel textMesh = temp.transform.Find("TextMesh").GetComponent<UILabel>();
            UISprite sprite_d = temp.transform.Find("Sprite_Body_D").GetComponent<UISprite>();

            //비활성화 된것은 패스~
            if (sprite.gameObject.activeSelf == false)
                continue;

            maxheight = 0;

            //그리고 Child의 이름을 얻어옴~
            string[] schild = temp.name.Split('_');
            // Row and column are parsed from the object name, row as in createstage_changenum and
            // column as the third underscore-separated part.
            int _y = int.Parse(schild[1].Substring(4));
            int _x = int.Parse(schild[2]);

            maxheight = _y;

            // Cells on row 0 are never saved.
            if (maxheight == 0)
	            continue;
            
            //여기에서 블럭 타입을 불러온다.

            if (sprite.spriteName == "SqureBlock_1")
	        {
                // The overlay name decides the bomb code only while the overlay object is active;
                // a square with a hidden overlay saves as a plain block.
                if ( sprite_d.gameObject.activeSelf == true &&  sprite_d.spriteName.Contains("LengthAttack") == true)
	            {
                    blockT = 6 + createoffset;
                    // Position is taken in world space, which is why createfile resets the grid
                    // position before calling this method.
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x ,temp.transform.position.y,1,1);
	            }
                else if (sprite_d.gameObject.activeSelf == true && sprite_d.spriteName.Contains("BreadthAttack") == true)
                {
                    blockT = 7 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
                else if (sprite_d.gameObject.activeSelf == true && sprite_d.spriteName.Contains("RangeAttack") == true)
                {
                    blockT = 8 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
                else if (sprite_d.gameObject.activeSelf == true && sprite_d.spriteName.Contains("XY_Attack") == true)
                {
                    blockT = 9 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
                else {

                    blockT = 1 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);                                      
                }
	        }else if ( sprite.spriteName == "SqureBlock_4" ){
                blockT = 1 + createoffset;
                newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
            }else if ( sprite.spriteName == "TriangleBlock_1" ){
                // eulerAngles reports z in the 0 to 360 range, so the -90 set by createstage reads
                // back as 270; rounding absorbs small float error from the quaternion conversion.
                if (Mathf.Round(sprite.transform.localRotation.eulerAngles.z) == 0f)
                {
                    blockT = 2 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
                else if (Mathf.Round(sprite.transform.localRotation.eulerAngles.z) == -90f || Mathf.Round(sprite.transform.localRotation.eulerAngles.z) == 270f)
                {
                    blockT = 3 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
                else if (Mathf.Round(sprite.transform.localRotation.eulerAngles.z) == 180f)
                {
                    blockT = 4 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
                else if (Mathf.Round(sprite.transform.localRotation.eulerAngles.z) == 90f)
                {
                    blockT = 5 + createoffset;
                    newstate = new StateIn(blockT.ToString(), int.Parse(textMesh.text), temp.transform.position.x, temp.transform.position.y, 1, 1);
                }
            } else if ( sprite.spriteName == "plus1_icon" ){
                // Items are saved with value 0 because their label is hidden.
                blockT = 11;
                newstate = new StateIn(blockT.ToString(), 0, temp.transform.position.x, temp.transform.position.y, 1, 1);
            }else if ( sprite.spriteName == "Xattack" ){
                blockT = 12;
                newstate = new StateIn(blockT.ToString(), 0, temp.transform.position.x, temp.transform.position.y, 1, 1);
            }else if ( sprite.spriteName == "Yattack" ){
                blockT = 13;
                newstate = new StateIn(blockT.ToString(), 0, temp.transform.position.x, temp.transform.position.y, 1, 1);

            }else if ( sprite.spriteName == "XYAttack" ){
                blockT = 14;
                newstate = new StateIn(blockT.ToString(), 0, temp.transform.position.x, temp.transform.position.y, 1, 1);
            }else if ( sprite.spriteName == "FreeAttack" ){
                blockT = 15;
                newstate = new StateIn(blockT.ToString(), 0, temp.transform.position.x, temp.transform.position.y, 1, 1);
            }else if ( sprite.spriteName == "Huddle" ){
                // Huddle blocks keep their sprite size as the two size fields instead of 1 and 1.
                blockT = 20 + createoffset;
                newstate = new StateIn(blockT.ToString(), 0, temp.transform.position.x, temp.transform.position.y, (int)sprite.localSize.x, (int)sprite.localSize.y);

            }

            //최대 높이 리스트 저장
            if ( savedic.ContainsKey( maxheight) == true )
            {
                // Records in each row keep the order GetComponentsInChildren returned the buttons
                // in.
                savedic[ maxheight ].Add( newstate );
            }else{
                List<StateIn> temp1 = new List<StateIn>();

                temp1.Add( newstate );

                savedic.Add(maxheight, temp1);
            }

        }
    }

    /// <summary>
    /// Serialises the current grid and uploads it over FTP under the given name appended to
    /// m_ftpaddress.
    /// </summary>
    private void createfile(string str)
    {
        // The grid is moved back to its origin before reading world positions, so the saved
        // coordinates do not depend on where the grid was scrolled.
        GridContainer.transform.localPosition = Vector3.zero;

        Dictionary<int, List<StateIn>> savedic;

        //여기서 data 정보 상태를 읽어서 dictionary로 넘겨주어야 합니다.
        savecurrentblock(out savedic);


        try
        {
            StringBuilder outText = new StringBuilder();

            // Rows 1 to m_heightcnt are written in order; a row with no saved blocks produces no
            // line at all, and rows above m_heightcnt are dropped.
            for ( int i = 1; i <= m_heightcnt ; i++)
            {
                if ( savedic.ContainsKey( i ) == false )
                    continue;

                List<StateIn> currlist = savedic[i];

                foreach (StateIn data in currlist)
                {
                    // Each block is written as type, value, x, y, width, height separated by
                    // commas, with a space between blocks; for example a plain square with value
                    // 12 gives "1,12,0.5,-1.2,1,1". Invariant culture keeps a dot as the decimal
                    // separator whatever the device locale.
                    outText.Append(((int)data.bricktype).ToString() + "," + data.hp + "," + data.brickpos.x.ToString(CultureInfo.InvariantCulture) + "," + data.brickpos.y.ToString(CultureInfo.InvariantCulture) + "," + data.multi_x + "," + data.multi_y + " ");
                }

                // Drops the space after the last block of the row.
                outText.Remove(outText.Length-1,1);

                if (i > 0)
                {
                    // Rows are separated by CRLF, and the last row also ends with one.
                    outText.Append("\r\n");
                }
            }

            //Encoding값을 지정.
            byte[] encodedText = Encoding.UTF8.GetBytes(outText.ToString());

            // The target path is the configured FTP base with the file name appended directly, so
            // the base must already end with a separator.
            FtpWebRequest reqftp = (FtpWebRequest)FtpWebRequest.Create(m_ftpaddress + str);
            reqftp.Method = WebRequestMethods.Ftp.UploadFile;

            reqftp.Credentials = new NetworkCredential(m_ftpuser, m_ftppassword);

            // ContentLength matches the UTF-8 byte count written below.
            reqftp.ContentLength = encodedText.Length;

            
            // The request stream is closed before GetResponse is called; FtpWebRequest completes
            // the upload only when that stream is disposed.
            using (Stream reqStream = reqftp.GetRequestStream())
            {
                reqStream.Write(encodedText, 0, encodedText.Length);
            }

            using (FtpWebResponse response = (FtpWebResponse)reqftp.GetResponse())
            {
                // The server's status text is logged with the file name and local time.
                Debug.Log(str + ", " + System.DateTime.Now + ", Upload : " + response.StatusDescription);
            }

        }
        catch (Exception e)
        {
            // Any failure in formatting or upload is only logged; the caller gets no signal that
            // the file was not stored.
            Debug.Log("createfile5 " + e.Message);
            Debug.Log(e.StackTrace);
        }

    }
}
