/*
 * Holds one character resource-bundle record whose index, class ID and equipment part names are
 * kept as encrypted strings and decrypted on every property read; the enums list the class,
 * character, armor and attack categories. Index and ClassID decrypt with the single-argument
 * AESDecrypt128 and parse to int, so non-numeric plaintext throws. Part names use a per-record key
 * built from key, the still-encrypted index text and key1, so replacing encryptedIndex changes how
 * every part field decrypts.
 */
using UnityEngine;

// 리소스 번들 단위
[System.Serializable]
public  class ResUnit
{
    public enum eClassType
    {
        /// <summary>
        /// None is the value Reset assigns, marking no class.
        /// </summary>
        GLADIATOR = 0, BERSERKER, SAMURAI, AMAZON, DUAL, HAMMER, GUNNER, STAFF, None,
    }

    public enum eCharacterType
    {
        Character = 0, Boss, Summon_Object, Minion, Ward, Monster, Tower, Normal, Material, TDBoss, TDTower, Hide, EventMaterial, EventCharacter, StageBoss, Chinacharacter
    };

    public enum eArmorType
    {
        Normal = 0,     // 일반형
        Light = 1,      // 경갑
        Medium = 2,     // 중갑
        Heavy = 3,      // 중장갑
        Boss = 4,    // 몬스터            
    }

    public enum eAttackType
    {
        Normal = 0,     // 일반공격           
        Melee = 1,      // 근거리 공격
        Piercing = 2,   // 관통 공격        
        Magic = 3,      // 마법 공격
        Boss = 4,       // 몬스터   
    }

    public string encryptedIndex;
    public string ClassName;
    public string encryptedClassID;
    public eClassType Class;

    public string encryptedHelmet;
    public string encryptedArmor;
    public string encyptedGlove;
    public string encryptedLeg;

    public string encryptedMainW;
    public string encryptedSubW;

    public static string key = "RESUNIT_KEY_PLACEHOLDER";
    public static string key1 = "RESUNIT_KEY1_PLACEHOLDER";

    public int Index
    {
        get
        {
            return System.Int32.Parse(Utility.AES.AESDecrypt128(this.encryptedIndex));
        }            
    }
    public int ClassID
    {
        get
        {
            return System.Int32.Parse(Utility.AES.AESDecrypt128(this.encryptedClassID));
        }
    }       
    public string Helmet
    {
        get
        {
            // The key is key + encryptedIndex + key1 concatenated; the five part getters below
            // build it the same way, so they must stay in step with whatever encrypted these
            // fields.
            return Utility.AES.AESDecrypt128(this.encryptedHelmet, key + this.encryptedIndex + key1);
        }
    }
    public string Armor
    {
        get
        {
            return Utility.AES.AESDecrypt128(this.encryptedArmor, key + this.encryptedIndex + key1);
        }
    }
    public string Glove
    {
        get
        {
            return Utility.AES.AESDecrypt128(this.encyptedGlove, key + this.encryptedIndex + key1);
        }
    }
    public string Leg
    {
        get
        {
            return Utility.AES.AESDecrypt128(this.encryptedLeg, key + this.encryptedIndex + key1);
        }
    }

    public string MainW
    {
        get
        {
            return Utility.AES.AESDecrypt128(this.encryptedMainW, key + this.encryptedIndex + key1);
        }
    }
    
    public string SubW
    {
        get
        {
            return Utility.AES.AESDecrypt128(this.encryptedSubW, key + this.encryptedIndex + key1);
        }
    }        

    /// <summary>
    /// Empties the index, name and all six part strings and sets Class to None.
    /// </summary>
    public void Reset()
    {
        this.encryptedIndex = string.Empty;
        this.ClassName = string.Empty;
        this.Class = eClassType.None;

        this.encryptedHelmet = string.Empty;
        this.encryptedArmor = string.Empty;
        this.encyptedGlove = string.Empty;
        this.encryptedLeg = string.Empty;

        this.encryptedMainW = string.Empty;
        this.encryptedSubW = string.Empty;
    }
}
